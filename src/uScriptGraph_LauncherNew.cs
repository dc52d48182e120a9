/*
 * Runs a launcher screen as a chain of node calls. Each Relay_ method copies shared local_ fields
 * into one node's arguments, and each node result comes back through a handler that calls the next
 * Relay_. Late start picks a server string, resolves the project paths and reads the launcher
 * mode. In launcher mode it then fetches a remote MD5 for the data zip, and a comparison node
 * chooses the UI state. Button clicks and received signals re-enter the chain, Update ticks the
 * nested graphs and polls two asynchronous nodes, and the _previous fields keep listeners on the
 * currently assigned GameObjects.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Launcher graph. At late start it picks a server from the RALLAZA_DALTALIA flag and resolves the
/// project's paths. It then asks for the launcher mode and compares the server checksum with the
/// local data before it shows Play, Download, Update or Delete. All flow runs through the Relay_
/// methods, and each node's outputs are raised as events that land back here.
/// </summary>
[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class uScriptGraph_LauncherNew : uScriptLogic
{
   /// <summary>
   /// Set in SetParent, which hands the same GameObject to every node instance, so all nodes share
   /// the parent this graph was given.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Stays false until OnEnable or Start sets it, and OnDisable clears it again. While it is
   /// false, every sync block below runs unconditionally: name lookups replace objects and
   /// listeners are re-attached. After a disable, the next enable therefore rebinds everything even
   /// if no field changed.
   /// </summary>
   private bool m_RegisteredForEvents = false;
//External Parameters
public UnityEngine.GameObject ButtonDelete;
/// <summary>
/// Each _previous field holds the object that currently carries this graph's listeners. When the
/// public field no longer matches, the handlers are removed from the old object and added to the
/// new one, so reassigning a button at run time moves its click or signal handling with it.
/// </summary>
private UnityEngine.GameObject ButtonDelete_previous;
public UnityEngine.GameObject ButtonDownload;
private UnityEngine.GameObject ButtonDownload_previous;
public UnityEngine.GameObject ButtonPlay;
private UnityEngine.GameObject ButtonPlay_previous;
public UnityEngine.GameObject ButtonUpdate;
private UnityEngine.GameObject ButtonUpdate_previous;
public UnityEngine.GameObject ImageProgress;
private UnityEngine.GameObject ImageProgress_previous;
/// <summary>
/// Last progress value reported by the file loader node, through its out argument or its events.
/// Every UI state call wraps it in a one-element array, so a value of 0.4 reaches the UI node as
/// {0.4}.
/// </summary>
private float local_Progress_System_Single = (float)0;
/// <summary>
/// Selects the server: true uses Server_RALLAZA and false uses Server_DALTALIA, as wired in
/// Relay_In_29.
/// </summary>
public bool RALLAZA_DALTALIA = (bool)false;
public UnityEngine.GameObject ProgressSlider;
private UnityEngine.GameObject ProgressSlider_previous;
public UnityEngine.GameObject TextProgress;
private UnityEngine.GameObject TextProgress_previous;
public UnityEngine.GameObject WaitControl;
private UnityEngine.GameObject WaitControl_previous;

//Event Listeners
private float logic_uScriptAct_LoadAssetBundle_progress_3 = (float)0;
/// <summary>
/// Receives the loaded bundle through the out arguments of Load and UpdateProgress.
/// </summary>
private UnityEngine.AssetBundle logic_uScriptAct_LoadAssetBundle_assetBundle_3 = default(UnityEngine.AssetBundle);
/// <summary>
/// Polling flag for the start-scene bundle load. Relay_Load_3 sets it to true, and each frame
/// Update calls Relay_UpdateProgress_3, which replaces it with the node's return value. Polling
/// stops on the first frame UpdateProgress returns false.
/// </summary>
private bool logic_uScriptAct_LoadAssetBundle_UpdateProgress_3 = (bool)false;
/// <summary>
/// Argument slots for the UI state node. Every Relay_*_15 method refills all eight from the public
/// fields and the current progress just before the call, so the node never works with stale
/// objects.
/// </summary>
private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_ButtonPlay_15 = default(UnityEngine.GameObject);
private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_ImageProgress_15 = default(UnityEngine.GameObject);
private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_ButtonDelete_15 = default(UnityEngine.GameObject);
private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_TextProgress_15 = default(UnityEngine.GameObject);
private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_WaitControl_15 = default(UnityEngine.GameObject);
private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_ButtonUpdate_15 = default(UnityEngine.GameObject);
private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_ButtonDownload_15 = default(UnityEngine.GameObject);
/// <summary>
/// Copy of RALLAZA_DALTALIA passed to the boolean comparison node in Relay_In_29.
/// </summary>
private bool logic_uScriptCon_CompareBool_Bool_29 = (bool)false;
/// <summary>
/// The upper-case, lower-case and trim options of both string-setting nodes stay false, so no case
/// or whitespace option is requested for the server string.
/// </summary>
private bool logic_uScriptAct_SetString_ToUpperCase_31 = (bool)false;
private bool logic_uScriptAct_SetString_ToLowerCase_31 = (bool)false;
private bool logic_uScriptAct_SetString_TrimWhitespace_31 = (bool)false;
/// <summary>
/// Output of the first string-setting node. Relay_In_31 copies it into local_Server_System_String
/// before checking the node's Out flag.
/// </summary>
private System.String logic_uScriptAct_SetString_Target_31 = (String)"";
private bool logic_uScriptAct_SetString_ToUpperCase_34 = (bool)false;
private bool logic_uScriptAct_SetString_ToLowerCase_34 = (bool)false;
private bool logic_uScriptAct_SetString_TrimWhitespace_34 = (bool)false;
private System.String logic_uScriptAct_SetString_Target_34 = (String)"";
/// <summary>
/// These eleven path outputs are written twice: once as out arguments in Relay_In_44 and once from
/// the event arguments in the Out handler. Each is copied into the matching local_ field, which is
/// what later nodes read.
/// </summary>
private System.String logic_uScriptGraph_LauncherGetLoadPaths_Project_Directory_44 = (string)"";
private System.String logic_uScriptGraph_LauncherGetLoadPaths_DataZip_URL_44 = (string)"";
private System.String logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_File_44 = (string)"";
private System.String logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_Local_URL_44 = (string)"";
private System.String logic_uScriptGraph_LauncherGetLoadPaths_DataZip_File_44 = (string)"";
private System.String logic_uScriptGraph_LauncherGetLoadPaths_Desc_File_44 = (string)"";
private System.String logic_uScriptGraph_LauncherGetLoadPaths_DescDataFile_44 = (string)"";
private System.String logic_uScriptGraph_LauncherGetLoadPaths_DataFileName_44 = (string)"";
private System.String logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_File_44 = (string)"";
private System.String logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_Local_URL_44 = (string)"";
private System.String logic_uScriptGraph_LauncherGetLoadPaths_Desc_Local_URL_44 = (string)"";
/// <summary>
/// Progress from the file loader, set by its out argument in Load or Loading and by every
/// OnComplete, OnError and OnProgress event.
/// </summary>
private float logic_uScriptGraph_LauncherLoadFiles_Progress_57 = (float)0;
private int logic_uScriptAct_GetRemoteFileMD5_size_68 = (int)0;
/// <summary>
/// Remote checksum from the MD5 node. It is copied into local_RemoteMD5Sum_System_String when the
/// request starts, on each polling frame that returns true, and by both the IsOK and IsFailed
/// handlers.
/// </summary>
private System.String logic_uScriptAct_GetRemoteFileMD5_md5_68 = (string)"";
/// <summary>
/// Polling flag for the remote MD5 request, handled like the bundle flag. Relay_In_68 sets it, and
/// Update keeps calling Relay_UpdateProgress_68 until the node's UpdateProgress returns false.
/// </summary>
private bool logic_uScriptAct_GetRemoteFileMD5_UpdateProgress_68 = (bool)false;
/// <summary>
/// Master GameObject taken from uScript_MasterComponent.LatestMaster. Its uScript_Global component
/// raises the start and late start events that begin the whole chain.
/// </summary>
private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_1 = default(UnityEngine.GameObject);
/// <summary>
/// Last signal string received on ButtonDelete. Relay_In_26 compares it with "OKDelete", and only
/// an exact match deletes the project folder.
/// </summary>
private System.String local_25_System_String = string.Empty;
/// <summary>
/// Staging value for the slider. Each writer sets this field first and then calls the setter below,
/// which pushes it into Slider.value.
/// </summary>
float    property_value_Detox_ScriptEditor_Parameter_value_10 = 0;
/// <summary>
/// Last signal string received on ButtonUpdate, stored by Relay_OnReceiveSignal_37.
/// </summary>
private System.String local_39_System_String = string.Empty;
private System.String local_DataFileName_System_String = string.Empty;
private System.String local_DataZipFile_System_String = string.Empty;
private System.String local_DataZipURL_System_String = string.Empty;
private System.String local_DescFile_System_String = string.Empty;
private System.String local_DescLocalURL_System_String = string.Empty;
private System.String local_DistrDescFile_System_String = string.Empty;
private System.String local_MainSceneBundleFile_System_String = string.Empty;
private System.String local_MainSceneBundleLocalURL_System_String = string.Empty;
/// <summary>
/// Project folder from the load-path node. Both delete-folder nodes remove it, and it is passed to
/// the file loader as the target directory.
/// </summary>
private System.String local_ProjectDirectory_System_String = string.Empty;
/// <summary>
/// Remote checksum of the data zip. CheckDistrData compares it with the local data, and it is also
/// passed to the file loader for both Load and Loading.
/// </summary>
private System.String local_RemoteMD5Sum_System_String = string.Empty;
/// <summary>
/// Server chosen at late start by Relay_In_31 or Relay_In_34. Relay_In_44 wraps it in a one-element
/// object array for the load-path node.
/// </summary>
private System.String local_Server_System_String = string.Empty;
private System.String local_StartSceneBundleFile_System_String = string.Empty;
private System.String local_StartSceneBundleLocalURL_System_String = string.Empty;
/// <summary>
/// Inspector-settable project name. Relay_In_44 wraps it in a one-element object array, so
/// "/chudov" reaches the load-path node as {"/chudov"}.
/// </summary>
public string Project = (string)"/chudov";
public string Server_RALLAZA = (string)"http://files.example/files/models/test_mobile";
public string Server_DALTALIA = (string)"http://projects.example/projects/demo/release";
/// <summary>
/// Level loaded by Relay_In_4 once the start-scene bundle raises Complete.
/// </summary>
public string StartSceneName = (string)"Start_scene_Chudov";
   //Node Definitions 
   private uScriptAct_LoadAssetBundle logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3 = new uScriptAct_LoadAssetBundle( );
   /// <summary>
   /// URL and file path for the bundle node. They are refilled from the local start-scene fields
   /// before Load and before every poll, so the poll always uses the current paths.
   /// </summary>
   private System.String logic_uScriptAct_LoadAssetBundle_url_3 = string.Empty;
   private System.String logic_uScriptAct_LoadAssetBundle_path_3 = string.Empty;
   /// <summary>
   /// Passed as the last argument of Load on every Play click.
   /// </summary>
   private bool logic_uScriptAct_LoadAssetBundle_managed_3 = (bool)true;
   private uScriptAct_LoadLevel logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_4 = new uScriptAct_LoadLevel( );
   private System.String logic_uScriptAct_LoadLevel_name_4 = string.Empty;
   /// <summary>
   /// Both load options are true and are passed unchanged to the level node on each call to
   /// Relay_In_4.
   /// </summary>
   private bool logic_uScriptAct_LoadLevel_destroyOtherObjects_4 = (bool)true;
   private bool logic_uScriptAct_LoadLevel_blockUntilLoaded_4 = (bool)true;
   private bool logic_uScriptAct_LoadLevel_Out_4 = true;
   /// <summary>
   /// Graph lifecycle node. Its enable event runs Relay_In_8, which unloads the saved asset bundle;
   /// its disable and destroy events lead nowhere.
   /// </summary>
   private uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_7 = new uScript_GraphEvents();
   private uScriptAct_UnloadSavedAssetBundle logic_uScriptAct_UnloadSavedAssetBundle_uScriptAct_UnloadSavedAssetBundle_8 = new uScriptAct_UnloadSavedAssetBundle( );
   private bool logic_uScriptAct_UnloadSavedAssetBundle_Out_8 = true;
   /// <summary>
   /// First delete-folder node, reached only after a confirmed delete signal. When its Out flag is
   /// set, the UI moves to the AfterLoad state.
   /// </summary>
   private uScriptAct_DeleteFolder logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_13 = new uScriptAct_DeleteFolder( );
   private System.String logic_uScriptAct_DeleteFolder_path_13 = string.Empty;
   private bool logic_uScriptAct_DeleteFolder_Out_13 = true;
   private uScriptGraph_LauncherUIState logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15 = new uScriptGraph_LauncherUIState();
   /// <summary>
   /// Starts empty. Every Relay_*_15 method replaces it with a new one-element array holding
   /// local_Progress_System_Single.
   /// </summary>
   private float[] logic_uScriptGraph_LauncherUIState_ProgressValue_15 = new float[]{};
   /// <summary>
   /// Second delete-folder node, used by the Download and Update buttons. When its Out flag is set,
   /// Relay_Load_57 starts fetching the project files into the cleared folder.
   /// </summary>
   private uScriptAct_DeleteFolder logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_23 = new uScriptAct_DeleteFolder( );
   private System.String logic_uScriptAct_DeleteFolder_path_23 = string.Empty;
   private bool logic_uScriptAct_DeleteFolder_Out_23 = true;
   private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_26 = new uScriptCon_CompareString();
   private System.String logic_uScriptCon_CompareString_A_26 = string.Empty;
   /// <summary>
   /// Confirmation text that a signal on ButtonDelete must equal exactly before the project folder
   /// is deleted.
   /// </summary>
   private System.String logic_uScriptCon_CompareString_B_26 = "OKDelete";
   private bool logic_uScriptCon_CompareString_Same_26 = true;
   private bool logic_uScriptCon_CompareString_Different_26 = true;
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29 = new uScriptCon_CompareBool();
   private bool logic_uScriptCon_CompareBool_True_29 = true;
   private bool logic_uScriptCon_CompareBool_False_29 = true;
   private uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_31 = new uScriptAct_SetString( );
   private System.String logic_uScriptAct_SetString_Value_31 = string.Empty;
   private bool logic_uScriptAct_SetString_Out_31 = true;
   private uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_34 = new uScriptAct_SetString( );
   private System.String logic_uScriptAct_SetString_Value_34 = string.Empty;
   private bool logic_uScriptAct_SetString_Out_34 = true;
   private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_38 = new uScriptCon_CompareString();
   private System.String logic_uScriptCon_CompareString_A_38 = string.Empty;
   private System.String logic_uScriptCon_CompareString_B_38 = "OKDelete";
   private bool logic_uScriptCon_CompareString_Same_38 = true;
   private bool logic_uScriptCon_CompareString_Different_38 = true;
   private uScriptGraph_LauncherGetLoadPaths logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_44 = new uScriptGraph_LauncherGetLoadPaths();
   /// <summary>
   /// The load-path node takes its project and server inputs as object arrays; Relay_In_44 rebuilds
   /// both as one-element arrays on each call.
   /// </summary>
   private object[] logic_uScriptGraph_LauncherGetLoadPaths_Project_44 = new object[]{};
   private object[] logic_uScriptGraph_LauncherGetLoadPaths_Server_44 = new object[]{};
   private uScriptGraph_LauncherLoadFiles logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57 = new uScriptGraph_LauncherLoadFiles();
   private System.String logic_uScriptGraph_LauncherLoadFiles_DataZipURL_57 = string.Empty;
   private System.String logic_uScriptGraph_LauncherLoadFiles_DistrDescFile_57 = string.Empty;
   private System.String logic_uScriptGraph_LauncherLoadFiles_ProjectDirectory_57 = string.Empty;
   private System.String logic_uScriptGraph_LauncherLoadFiles_DataFileName_57 = string.Empty;
   private System.String logic_uScriptGraph_LauncherLoadFiles_RemoteMD5Sum_57 = string.Empty;
   private System.String logic_uScriptGraph_LauncherLoadFiles_DataZipFile_57 = string.Empty;
   private uScriptGraph_LauncherIsProjectDownloading logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62 = new uScriptGraph_LauncherIsProjectDownloading();
   /// <summary>
   /// Input of the download-check node, filled from the data zip URL in Relay_In_62.
   /// </summary>
   private System.String logic_uScriptGraph_LauncherIsProjectDownloading_DaataZipURL_62 = string.Empty;
   private uScriptGraph_LauncherCheckDistrData logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67 = new uScriptGraph_LauncherCheckDistrData();
   /// <summary>
   /// Inputs of the data comparison node: the description file, the data file name passed as
   /// DescName, and the remote checksum.
   /// </summary>
   private System.String logic_uScriptGraph_LauncherCheckDistrData_DistrDescFile_67 = string.Empty;
   private System.String logic_uScriptGraph_LauncherCheckDistrData_DescName_67 = string.Empty;
   private System.String logic_uScriptGraph_LauncherCheckDistrData_RemoteMD5Sum_67 = string.Empty;
   private uScriptAct_GetRemoteFileMD5 logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_68 = new uScriptAct_GetRemoteFileMD5( );
   /// <summary>
   /// URL for the remote MD5 node, taken from the data zip URL both when the request starts and on
   /// every poll.
   /// </summary>
   private System.String logic_uScriptAct_GetRemoteFileMD5_url_68 = string.Empty;
   private bool logic_uScriptAct_GetRemoteFileMD5_Out_68 = true;
   /// <summary>
   /// Launcher mode node with three outputs: IsLauncher starts the checksum path, IsPAKClient goes
   /// straight to the Play state, and IsDefault continues nowhere.
   /// </summary>
   private uScriptAct_GetLauncherMode logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_161 = new uScriptAct_GetLauncherMode( );
   private bool logic_uScriptAct_GetLauncherMode_Out_161 = true;
   /// <summary>
   /// Signal strings copied from ReceiveSignalEventArgs before the matching relay runs, because the
   /// relays read these fields rather than the event arguments.
   /// </summary>
   private System.String event_UnityEngine_GameObject_Signal_24 = string.Empty;
   private System.String event_UnityEngine_GameObject_Signal_37 = string.Empty;
   
   
//Property Get and Set methods

   private float property_value_Detox_ScriptEditor_Parameter_value_10_Get_Refresh()
   {
          UnityEngine.UI.Slider getResult = this.ProgressSlider.GetComponent<UnityEngine.UI.Slider>();
          if (null != getResult)
          {
               return getResult.value;
          }
          return 0f;
   }
   /// <summary>
   /// Pushes the staging value into the Slider on ProgressSlider. If there is no Slider the value
   /// is dropped silently, and ProgressSlider must be non-null for the lookup.
   /// </summary>
   private void property_value_Detox_ScriptEditor_Parameter_value_10_Set_Refresh()
   {
          UnityEngine.UI.Slider getResult = this.ProgressSlider.GetComponent<UnityEngine.UI.Slider>();
          if (null != getResult)
          {
               getResult.value = this.property_value_Detox_ScriptEditor_Parameter_value_10;
          }
   }

   /// <summary>
   /// Stores the parent and passes the same GameObject to all eighteen node instances, so any node
   /// added to this graph needs its own SetParent line here.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.SetParent(g);
      logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_4.SetParent(g);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.SetParent(g);
      logic_uScriptAct_UnloadSavedAssetBundle_uScriptAct_UnloadSavedAssetBundle_8.SetParent(g);
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_13.SetParent(g);
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.SetParent(g);
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_23.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_26.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_31.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_34.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_38.SetParent(g);
      logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_44.SetParent(g);
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.SetParent(g);
      logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62.SetParent(g);
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.SetParent(g);
      logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_68.SetParent(g);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_161.SetParent(g);
   }

   /// <summary>
   /// Forwards Awake to the five nested graphs and subscribes one handler to every node output.
   /// OnDestroy removes exactly this set, so a new node output has to be added to both lists or its
   /// handler stays attached.
   /// </summary>
   public void Awake()
   {
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.Awake();
      logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_44.Awake();
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.Awake();
      logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62.Awake();
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.Awake();
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Progress += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Progress_3);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Complete += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Complete_3);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Error += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Error_3);
      logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_4.Loaded += new uScriptAct_LoadLevel.uScriptEventHandler(uScriptAct_LoadLevel_Loaded_4);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_7);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_7);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_7);
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.Out += new uScriptGraph_LauncherUIState.uScriptEventHandler(uScriptGraph_LauncherUIState_Out_15);
      logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_44.Out += new uScriptGraph_LauncherGetLoadPaths.uScriptEventHandler(uScriptGraph_LauncherGetLoadPaths_Out_44);
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.OnComplete += new uScriptGraph_LauncherLoadFiles.uScriptEventHandler(uScriptGraph_LauncherLoadFiles_OnComplete_57);
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.OnError += new uScriptGraph_LauncherLoadFiles.uScriptEventHandler(uScriptGraph_LauncherLoadFiles_OnError_57);
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.OnProgress += new uScriptGraph_LauncherLoadFiles.uScriptEventHandler(uScriptGraph_LauncherLoadFiles_OnProgress_57);
      logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62.IsNotDownloading += new uScriptGraph_LauncherIsProjectDownloading.uScriptEventHandler(uScriptGraph_LauncherIsProjectDownloading_IsNotDownloading_62);
      logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62.IsDownloading += new uScriptGraph_LauncherIsProjectDownloading.uScriptEventHandler(uScriptGraph_LauncherIsProjectDownloading_IsDownloading_62);
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.IsMissing += new uScriptGraph_LauncherCheckDistrData.uScriptEventHandler(uScriptGraph_LauncherCheckDistrData_IsMissing_67);
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.IsDifferent += new uScriptGraph_LauncherCheckDistrData.uScriptEventHandler(uScriptGraph_LauncherCheckDistrData_IsDifferent_67);
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.IsEquals += new uScriptGraph_LauncherCheckDistrData.uScriptEventHandler(uScriptGraph_LauncherCheckDistrData_IsEquals_67);
      logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_68.IsOK += new System.Action<System.Object, System.EventArgs>(uScriptAct_GetRemoteFileMD5_IsOK_68);
      logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_68.IsFailed += new System.Action<System.Object, System.EventArgs>(uScriptAct_GetRemoteFileMD5_IsFailed_68);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_161.IsLauncher += new System.EventHandler(uScriptAct_GetLauncherMode_IsLauncher_161);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_161.IsDefault += new System.EventHandler(uScriptAct_GetLauncherMode_IsDefault_161);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_161.IsPAKClient += new System.EventHandler(uScriptAct_GetLauncherMode_IsPAKClient_161);
   }

   /// <summary>
   /// Hooks the scene objects, marks the graph as registered and then starts the nested graphs, so
   /// their Start runs after the listeners are in place.
   /// </summary>
   public void Start()
   {
      // If the flag is still false here, SyncUnityHooks replaces ProgressSlider, ButtonPlay,
      // ButtonDownload, TextProgress and ImageProgress by name lookup even when they are already
      // assigned. Once the flag is true, only null fields are looked up.
      SyncUnityHooks(       );
      m_RegisteredForEvents = true;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.Start();
      logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_44.Start();
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.Start();
      logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62.Start();
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.Start();
   }
   
   /// <summary>
   /// Re-attaches listeners without any name lookup, using the objects already in the fields, and
   /// then forwards OnEnable to the lifecycle node and the nested graphs.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks(  );
      m_RegisteredForEvents = true;
      logic_uScript_GraphEvents_uScript_GraphEvents_7.OnEnable();
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.OnEnable();
      logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_44.OnEnable();
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.OnEnable();
      logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62.OnEnable();
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.OnEnable();
   }
   
   /// <summary>
   /// Forwards OnDisable first, then removes the listeners from the current objects and clears the
   /// flag, so the next OnEnable re-attaches everything.
   /// </summary>
   public void OnDisable()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_7.OnDisable();
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.OnDisable();
      logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_44.OnDisable();
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.OnDisable();
      logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62.OnDisable();
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.OnDisable();
      UnregisterEventListeners(       );
      m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Per frame, this re-checks the master listener, ticks the level node and the nested graphs,
   /// and then polls whichever asynchronous requests are still pending.
   /// </summary>
   public void Update()
   {
      SyncEventListeners(       );
      logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_4.Update();
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.Update();
      logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_44.Update();
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.Update();
      logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62.Update();
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.Update();
      // Each flag stays true only while the node's UpdateProgress keeps returning true, so a
      // finished request costs no further calls.
      if (logic_uScriptAct_LoadAssetBundle_UpdateProgress_3) {
      Relay_UpdateProgress_3();
      }
      if (logic_uScriptAct_GetRemoteFileMD5_UpdateProgress_68) {
      Relay_UpdateProgress_68();
      }
   }
   
   /// <summary>
   /// Forwards OnDestroy to the lifecycle node and nested graphs, then removes every handler Awake
   /// added, one line per subscription.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_7.OnDestroy();
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.OnDestroy();
      logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_44.OnDestroy();
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.OnDestroy();
      logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62.OnDestroy();
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.OnDestroy();
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Progress -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Progress_3);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Complete -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Complete_3);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Error -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Error_3);
      logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_4.Loaded -= new uScriptAct_LoadLevel.uScriptEventHandler(uScriptAct_LoadLevel_Loaded_4);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_7);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_7);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_7);
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.Out -= new uScriptGraph_LauncherUIState.uScriptEventHandler(uScriptGraph_LauncherUIState_Out_15);
      logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_44.Out -= new uScriptGraph_LauncherGetLoadPaths.uScriptEventHandler(uScriptGraph_LauncherGetLoadPaths_Out_44);
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.OnComplete -= new uScriptGraph_LauncherLoadFiles.uScriptEventHandler(uScriptGraph_LauncherLoadFiles_OnComplete_57);
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.OnError -= new uScriptGraph_LauncherLoadFiles.uScriptEventHandler(uScriptGraph_LauncherLoadFiles_OnError_57);
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.OnProgress -= new uScriptGraph_LauncherLoadFiles.uScriptEventHandler(uScriptGraph_LauncherLoadFiles_OnProgress_57);
      logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62.IsNotDownloading -= new uScriptGraph_LauncherIsProjectDownloading.uScriptEventHandler(uScriptGraph_LauncherIsProjectDownloading_IsNotDownloading_62);
      logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62.IsDownloading -= new uScriptGraph_LauncherIsProjectDownloading.uScriptEventHandler(uScriptGraph_LauncherIsProjectDownloading_IsDownloading_62);
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.IsMissing -= new uScriptGraph_LauncherCheckDistrData.uScriptEventHandler(uScriptGraph_LauncherCheckDistrData_IsMissing_67);
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.IsDifferent -= new uScriptGraph_LauncherCheckDistrData.uScriptEventHandler(uScriptGraph_LauncherCheckDistrData_IsDifferent_67);
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.IsEquals -= new uScriptGraph_LauncherCheckDistrData.uScriptEventHandler(uScriptGraph_LauncherCheckDistrData_IsEquals_67);
      logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_68.IsOK -= new System.Action<System.Object, System.EventArgs>(uScriptAct_GetRemoteFileMD5_IsOK_68);
      logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_68.IsFailed -= new System.Action<System.Object, System.EventArgs>(uScriptAct_GetRemoteFileMD5_IsFailed_68);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_161.IsLauncher -= new System.EventHandler(uScriptAct_GetLauncherMode_IsLauncher_161);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_161.IsDefault -= new System.EventHandler(uScriptAct_GetLauncherMode_IsDefault_161);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_161.IsPAKClient -= new System.EventHandler(uScriptAct_GetLauncherMode_IsPAKClient_161);
   }
   

/// <summary>
/// Looks up five UI objects by name and binds click and signal listeners to the button objects.
/// ButtonDelete, ButtonUpdate and WaitControl are never looked up and must be assigned on the
/// component.
/// </summary>
private void SyncUnityHooks()
{
	SyncEventListeners();
	// Runs when the field is empty or the graph is not yet registered. If no object has that name,
	// the field stays null and later blocks skip it.
	if (null == ProgressSlider || (m_RegisteredForEvents == false)) {
		ProgressSlider = UnityEngine.GameObject.Find("Loading (UnityEngine.GameObject)");
	}
	if((ProgressSlider_previous != ProgressSlider) || (m_RegisteredForEvents == false)) {
		ProgressSlider_previous = ProgressSlider;
	}
	if (null == ButtonPlay || (m_RegisteredForEvents == false)) {
		ButtonPlay = UnityEngine.GameObject.Find("ButtonPlay (UnityEngine.GameObject)");
	}
	// The old object loses the handler before the new one gets it. Without the removal, a button
	// that was replaced would keep raising clicks into this graph.
	if((ButtonPlay_previous != ButtonPlay) || (m_RegisteredForEvents == false)) {
	      if (null != ButtonPlay_previous) {
	            uScript_uGUIButtonClickEvent eventSender = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
	            if (null != eventSender) eventSender.Clicked -= Instance_Clicked_2;
	      }
		ButtonPlay_previous = ButtonPlay;
	      if (null != ButtonPlay) {
	            uScript_uGUIButtonClickEvent eventSender = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
	            // A button without the click relay component gets one added, so any assigned
	            // GameObject can act as the Play button.
	            if (null == eventSender) eventSender = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
	            if (null != eventSender) eventSender.Clicked += Instance_Clicked_2;
	      }
	}
	if (null == ButtonDownload || (m_RegisteredForEvents == false)) {
		ButtonDownload = UnityEngine.GameObject.Find("ButtonDownload (UnityEngine.GameObject)");
	}
	if((ButtonDownload_previous != ButtonDownload) || (m_RegisteredForEvents == false)) {
	      if (null != ButtonDownload_previous) {
	            uScript_uGUIButtonClickEvent eventSender = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
	            if (null != eventSender) eventSender.Clicked -= Instance_Clicked_0;
	      }
		ButtonDownload_previous = ButtonDownload;
	      if (null != ButtonDownload) {
	            uScript_uGUIButtonClickEvent eventSender = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
	            if (null == eventSender) eventSender = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
	            if (null != eventSender) eventSender.Clicked += Instance_Clicked_0;
	      }
	}
	if (null == TextProgress || (m_RegisteredForEvents == false)) {
		TextProgress = UnityEngine.GameObject.Find("TextProgress (UnityEngine.GameObject)");
	}
	if((TextProgress_previous != TextProgress) || (m_RegisteredForEvents == false)) {
		TextProgress_previous = TextProgress;
	}
	if (null == ImageProgress || (m_RegisteredForEvents == false)) {
		ImageProgress = UnityEngine.GameObject.Find("ImageProgress (UnityEngine.GameObject)");
	}
	if((ImageProgress_previous != ImageProgress) || (m_RegisteredForEvents == false)) {
		ImageProgress_previous = ImageProgress;
	}

	// The delete button is bound through a signal receiver instead of a click event, because the
	// delete is only carried out for a signal whose text matches the confirmation string.
	if((ButtonDelete_previous != ButtonDelete) || (m_RegisteredForEvents == false)) {
	      if (null != ButtonDelete_previous) {
	            uScript_ReceiveSignal eventSender = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
	            if (null != eventSender) eventSender.OnReceiveSignal -= Instance_OnReceiveSignal_24;
	      }
		ButtonDelete_previous = ButtonDelete;
	      if (null != ButtonDelete) {
	            uScript_ReceiveSignal eventSender = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
	            if (null == eventSender) eventSender = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
	            if (null != eventSender) eventSender.OnReceiveSignal += Instance_OnReceiveSignal_24;
	      }
	}
	// ButtonUpdate carries two listeners, a click that reloads and a signal receiver, and both are
	// moved together when the object changes.
	if((ButtonUpdate_previous != ButtonUpdate) || (m_RegisteredForEvents == false)) {
	      if (null != ButtonUpdate_previous) {
	            uScript_uGUIButtonClickEvent eventSender = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
	            if (null != eventSender) eventSender.Clicked -= Instance_Clicked_42;
	            uScript_ReceiveSignal eventSender2 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
	            if (null != eventSender2) eventSender2.OnReceiveSignal -= Instance_OnReceiveSignal_37;
	      }
		ButtonUpdate_previous = ButtonUpdate;
	      if (null != ButtonUpdate) {
	            uScript_uGUIButtonClickEvent eventSender = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
	            if (null == eventSender) eventSender = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
	            if (null != eventSender) eventSender.Clicked += Instance_Clicked_42;
	            uScript_ReceiveSignal eventSender2 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
	            if (null == eventSender2) eventSender2 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
	            if (null != eventSender2) eventSender2.OnReceiveSignal += Instance_OnReceiveSignal_37;
	      }
	}
	// WaitControl has no listener; it is tracked only so that the UI state node receives the
	// current object.
	if((WaitControl_previous != WaitControl) || (m_RegisteredForEvents == false)) {
		WaitControl_previous = WaitControl;
	}
}

/// <summary>
/// Same binding as SyncUnityHooks but without the name lookups, so fields set to null on disable
/// stay null after re-enable.
/// </summary>
private void RegisterForUnityHooks()
{
	SyncEventListeners();
	if((ProgressSlider_previous != ProgressSlider) || (m_RegisteredForEvents == false)) {
		ProgressSlider_previous = ProgressSlider;
	}
	if((ButtonPlay_previous != ButtonPlay) || (m_RegisteredForEvents == false)) {
	      if (null != ButtonPlay_previous) {
	            uScript_uGUIButtonClickEvent eventSender = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
	            if (null != eventSender) eventSender.Clicked -= Instance_Clicked_2;
	      }
		ButtonPlay_previous = ButtonPlay;
	      if (null != ButtonPlay) {
	            uScript_uGUIButtonClickEvent eventSender = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
	            if (null == eventSender) eventSender = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
	            if (null != eventSender) eventSender.Clicked += Instance_Clicked_2;
	      }
	}
	if((ButtonDownload_previous != ButtonDownload) || (m_RegisteredForEvents == false)) {
	      if (null != ButtonDownload_previous) {
	            uScript_uGUIButtonClickEvent eventSender = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
	            if (null != eventSender) eventSender.Clicked -= Instance_Clicked_0;
	      }
		ButtonDownload_previous = ButtonDownload;
	      if (null != ButtonDownload) {
	            uScript_uGUIButtonClickEvent eventSender = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
	            if (null == eventSender) eventSender = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
	            if (null != eventSender) eventSender.Clicked += Instance_Clicked_0;
	      }
	}
	if((TextProgress_previous != TextProgress) || (m_RegisteredForEvents == false)) {
		TextProgress_previous = TextProgress;
	}
	if((ImageProgress_previous != ImageProgress) || (m_RegisteredForEvents == false)) {
		ImageProgress_previous = ImageProgress;
	}

	if((ButtonDelete_previous != ButtonDelete) || (m_RegisteredForEvents == false)) {
	      if (null != ButtonDelete_previous) {
	            uScript_ReceiveSignal eventSender = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
	            if (null != eventSender) eventSender.OnReceiveSignal -= Instance_OnReceiveSignal_24;
	      }
		ButtonDelete_previous = ButtonDelete;
	      if (null != ButtonDelete) {
	            uScript_ReceiveSignal eventSender = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
	            if (null == eventSender) eventSender = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
	            if (null != eventSender) eventSender.OnReceiveSignal += Instance_OnReceiveSignal_24;
	      }
	}
	if((ButtonUpdate_previous != ButtonUpdate) || (m_RegisteredForEvents == false)) {
	      if (null != ButtonUpdate_previous) {
	            uScript_uGUIButtonClickEvent eventSender = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
	            if (null != eventSender) eventSender.Clicked -= Instance_Clicked_42;
	            uScript_ReceiveSignal eventSender2 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
	            if (null != eventSender2) eventSender2.OnReceiveSignal -= Instance_OnReceiveSignal_37;
	      }
		ButtonUpdate_previous = ButtonUpdate;
	      if (null != ButtonUpdate) {
	            uScript_uGUIButtonClickEvent eventSender = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
	            if (null == eventSender) eventSender = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
	            if (null != eventSender) eventSender.Clicked += Instance_Clicked_42;
	            uScript_ReceiveSignal eventSender2 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
	            if (null == eventSender2) eventSender2 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
	            if (null != eventSender2) eventSender2.OnReceiveSignal += Instance_OnReceiveSignal_37;
	      }
	}
	if((WaitControl_previous != WaitControl) || (m_RegisteredForEvents == false)) {
		WaitControl_previous = WaitControl;
	}
}

/// <summary>
/// Attaches the start and late start handlers to the uScript_Global on the latest master, adding
/// that component when it is missing.
/// </summary>
private void SyncEventListeners()
{
	// Update calls this every frame. With the graph registered, it acts only when the stored
	// master is null, and a destroyed master also compares equal to null in Unity.
	if (null == event_UnityEngine_GameObject_Instance_1 || (m_RegisteredForEvents == false)) {
		event_UnityEngine_GameObject_Instance_1 = uScript_MasterComponent.LatestMaster;
	      if (null != event_UnityEngine_GameObject_Instance_1) {
	            uScript_Global eventSender = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Global>();
	            if (null == eventSender) eventSender = event_UnityEngine_GameObject_Instance_1.AddComponent<uScript_Global>();
	            if (null != eventSender) {
					eventSender.uScriptStart += Instance_uScriptStart_1;
					eventSender.uScriptLateStart += Instance_uScriptLateStart_1;
				}
	      }
	}
}   
/// <summary>
/// Removes handlers from the objects currently in the public fields, not from the _previous copies.
/// This matches only while both still refer to the same objects.
/// </summary>
private void UnregisterEventListeners()
{
      if (null != ButtonPlay) {
            uScript_uGUIButtonClickEvent eventSender = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
            if (null != eventSender) eventSender.Clicked -= Instance_Clicked_2;
      }
      if (null != ButtonDownload) {
            uScript_uGUIButtonClickEvent eventSender = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
            if (null != eventSender) eventSender.Clicked -= Instance_Clicked_0;
      }
      if (null != ButtonDelete) {
            uScript_ReceiveSignal eventSender = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
            if (null != eventSender) eventSender.OnReceiveSignal -= Instance_OnReceiveSignal_24;
      }
      if (null != ButtonUpdate) {
            uScript_uGUIButtonClickEvent eventSender = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
            if (null != eventSender) eventSender.Clicked -= Instance_Clicked_42;
            uScript_ReceiveSignal eventSender2 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
            if (null != eventSender2) eventSender2.OnReceiveSignal -= Instance_OnReceiveSignal_37;
      }
      if (null != event_UnityEngine_GameObject_Instance_1) {
            uScript_Global eventSender = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Global>();
            if (null != eventSender) {
				eventSender.uScriptStart -= Instance_uScriptStart_1;
				eventSender.uScriptLateStart -= Instance_uScriptLateStart_1;
			}
      }
}   
/// <summary>
/// Download button click: shows the Loading state, then deletes the project folder and starts the
/// file load.
/// </summary>
void Instance_Clicked_0(System.Object o, System.EventArgs e)
{

	Relay_Clicked_0();
}

      void Instance_uScriptStart_1(System.Object o, System.EventArgs e)
      {

            // The start event leads nowhere; all work begins at late start.
            Relay_uScriptStart_1();
      }

      void Instance_uScriptLateStart_1(System.Object o, System.EventArgs e)
      {

            // Late start starts the chain by choosing the server in Relay_In_29.
            Relay_uScriptLateStart_1();
      }

/// <summary>
/// Play button click: loads the start-scene bundle and switches the UI to AfterPlay.
/// </summary>
void Instance_Clicked_2(System.Object o, System.EventArgs e)
{

	Relay_Clicked_2();
}

      /// <summary>
      /// The signal text is stored before relaying because Relay_OnReceiveSignal_24 reads it from
      /// the field.
      /// </summary>
      void Instance_OnReceiveSignal_24(System.Object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
      {

	event_UnityEngine_GameObject_Signal_24 = e.Signal;

	Relay_OnReceiveSignal_24();
      }

      void Instance_OnReceiveSignal_37(System.Object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
      {

	event_UnityEngine_GameObject_Signal_37 = e.Signal;

	Relay_OnReceiveSignal_37();
      }

void Instance_Clicked_42(System.Object o, System.EventArgs e)
{

	Relay_Clicked_42();
}

/// <summary>
/// Copies the bundle progress to the slider before relaying, so a value of 0.5 sets Slider.value to
/// 0.5 ahead of any further step.
/// </summary>
void uScriptAct_LoadAssetBundle_Progress_3(System.Object o, System.EventArgs e)
{
property_value_Detox_ScriptEditor_Parameter_value_10 = logic_uScriptAct_LoadAssetBundle_progress_3;
			property_value_Detox_ScriptEditor_Parameter_value_10_Set_Refresh();
	Relay_Progress_3();
}

void uScriptAct_LoadAssetBundle_Complete_3(System.Object o, System.EventArgs e)
{
// Complete and Error also write the last progress to the slider, so the final value is shown even
// when the polling frame that returned false did not write it.
property_value_Detox_ScriptEditor_Parameter_value_10 = logic_uScriptAct_LoadAssetBundle_progress_3;
			property_value_Detox_ScriptEditor_Parameter_value_10_Set_Refresh();
	Relay_Complete_3();
}

void uScriptAct_LoadAssetBundle_Error_3(System.Object o, System.EventArgs e)
{
property_value_Detox_ScriptEditor_Parameter_value_10 = logic_uScriptAct_LoadAssetBundle_progress_3;
			property_value_Detox_ScriptEditor_Parameter_value_10_Set_Refresh();
	Relay_Error_3();
}

void uScriptAct_LoadLevel_Loaded_4(System.Object o, System.EventArgs e)
{
	Relay_Loaded_4();
}

void uScript_GraphEvents_uScriptEnable_7(System.Object o, System.EventArgs e)
{
	Relay_uScriptEnable_7();
}

void uScript_GraphEvents_uScriptDisable_7(System.Object o, System.EventArgs e)
{
	Relay_uScriptDisable_7();
}

void uScript_GraphEvents_uScriptDestroy_7(System.Object o, System.EventArgs e)
{
	Relay_uScriptDestroy_7();
}

void uScriptGraph_LauncherUIState_Out_15(System.Object o, uScriptGraph_LauncherUIState.LogicEventArgs e)
{

	Relay_Out_15();
}

/// <summary>
/// Copies each event field into its logic slot and then into the local_ field before Relay_Out_44
/// runs. The launcher-mode step therefore already sees the resolved paths, even when this event
/// fires inside the node's In call.
/// </summary>
void uScriptGraph_LauncherGetLoadPaths_Out_44(System.Object o, uScriptGraph_LauncherGetLoadPaths.LogicEventArgs e)
{
logic_uScriptGraph_LauncherGetLoadPaths_Project_Directory_44 = e.Project_Directory;
logic_uScriptGraph_LauncherGetLoadPaths_DataZip_URL_44 = e.DataZip_URL;
logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_File_44 = e.StartScene_Bundle_File;
logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_Local_URL_44 = e.StartScene_Bundle_Local_URL;
logic_uScriptGraph_LauncherGetLoadPaths_DataZip_File_44 = e.DataZip_File;
logic_uScriptGraph_LauncherGetLoadPaths_Desc_File_44 = e.Desc_File;
logic_uScriptGraph_LauncherGetLoadPaths_DescDataFile_44 = e.DescDataFile;
logic_uScriptGraph_LauncherGetLoadPaths_DataFileName_44 = e.DataFileName;
logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_File_44 = e.MainScene_Bundle_File;
logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_Local_URL_44 = e.MainScene_Bundle_Local_URL;
logic_uScriptGraph_LauncherGetLoadPaths_Desc_Local_URL_44 = e.Desc_Local_URL;
	local_ProjectDirectory_System_String = logic_uScriptGraph_LauncherGetLoadPaths_Project_Directory_44;
	local_DataZipURL_System_String = logic_uScriptGraph_LauncherGetLoadPaths_DataZip_URL_44;
	local_StartSceneBundleFile_System_String = logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_File_44;
	local_StartSceneBundleLocalURL_System_String = logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_Local_URL_44;
	local_DataZipFile_System_String = logic_uScriptGraph_LauncherGetLoadPaths_DataZip_File_44;
	local_DescFile_System_String = logic_uScriptGraph_LauncherGetLoadPaths_Desc_File_44;
	local_DistrDescFile_System_String = logic_uScriptGraph_LauncherGetLoadPaths_DescDataFile_44;
	local_DataFileName_System_String = logic_uScriptGraph_LauncherGetLoadPaths_DataFileName_44;
	local_MainSceneBundleFile_System_String = logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_File_44;
	local_MainSceneBundleLocalURL_System_String = logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_Local_URL_44;
	local_DescLocalURL_System_String = logic_uScriptGraph_LauncherGetLoadPaths_Desc_Local_URL_44;
	Relay_Out_44();
}

/// <summary>
/// All three loader events first store e.Progress in local_Progress_System_Single, and the
/// following UI state call reads it from there.
/// </summary>
void uScriptGraph_LauncherLoadFiles_OnComplete_57(System.Object o, uScriptGraph_LauncherLoadFiles.LogicEventArgs e)
{
logic_uScriptGraph_LauncherLoadFiles_Progress_57 = e.Progress;
	local_Progress_System_Single = logic_uScriptGraph_LauncherLoadFiles_Progress_57;
	Relay_OnComplete_57();
}

void uScriptGraph_LauncherLoadFiles_OnError_57(System.Object o, uScriptGraph_LauncherLoadFiles.LogicEventArgs e)
{
logic_uScriptGraph_LauncherLoadFiles_Progress_57 = e.Progress;
	local_Progress_System_Single = logic_uScriptGraph_LauncherLoadFiles_Progress_57;
	Relay_OnError_57();
}

void uScriptGraph_LauncherLoadFiles_OnProgress_57(System.Object o, uScriptGraph_LauncherLoadFiles.LogicEventArgs e)
{
logic_uScriptGraph_LauncherLoadFiles_Progress_57 = e.Progress;
	local_Progress_System_Single = logic_uScriptGraph_LauncherLoadFiles_Progress_57;
	Relay_OnProgress_57();
}

void uScriptGraph_LauncherIsProjectDownloading_IsNotDownloading_62(System.Object o, uScriptGraph_LauncherIsProjectDownloading.LogicEventArgs e)
{
	Relay_IsNotDownloading_62();
}

void uScriptGraph_LauncherIsProjectDownloading_IsDownloading_62(System.Object o, uScriptGraph_LauncherIsProjectDownloading.LogicEventArgs e)
{
	Relay_IsDownloading_62();
}

void uScriptGraph_LauncherCheckDistrData_IsMissing_67(System.Object o, uScriptGraph_LauncherCheckDistrData.LogicEventArgs e)
{
	Relay_IsMissing_67();
}

void uScriptGraph_LauncherCheckDistrData_IsDifferent_67(System.Object o, uScriptGraph_LauncherCheckDistrData.LogicEventArgs e)
{
	Relay_IsDifferent_67();
}

void uScriptGraph_LauncherCheckDistrData_IsEquals_67(System.Object o, uScriptGraph_LauncherCheckDistrData.LogicEventArgs e)
{
	Relay_IsEquals_67();
}

/// <summary>
/// On success, the checksum is copied and the comparison against the local data runs.
/// </summary>
void uScriptAct_GetRemoteFileMD5_IsOK_68(System.Object o, System.EventArgs e)
{
	local_RemoteMD5Sum_System_String = logic_uScriptAct_GetRemoteFileMD5_md5_68;
	Relay_IsOK_68();
}

/// <summary>
/// On failure, whatever the node left in its md5 field is still copied and compared. CheckDistrData
/// therefore decides the state in both cases, for example through IsDifferent or IsMissing.
/// </summary>
void uScriptAct_GetRemoteFileMD5_IsFailed_68(System.Object o, System.EventArgs e)
{
	local_RemoteMD5Sum_System_String = logic_uScriptAct_GetRemoteFileMD5_md5_68;
	Relay_IsFailed_68();
}

void uScriptAct_GetLauncherMode_IsLauncher_161(System.Object o, System.EventArgs e)
{
	Relay_IsLauncher_161();
}

void uScriptAct_GetLauncherMode_IsDefault_161(System.Object o, System.EventArgs e)
{
	Relay_IsDefault_161();
}

void uScriptAct_GetLauncherMode_IsPAKClient_161(System.Object o, System.EventArgs e)
{
	Relay_IsPAKClient_161();
}

   /// <summary>
   /// Loading state first, then delete and reload. Relay_Clicked_42 runs the same two steps in the
   /// opposite order.
   /// </summary>
   private void Relay_Clicked_0()
   {

      Relay_Loading_15();
      Relay_In_23();
   }

   private void Relay_uScriptStart_1()
   {

   }

   private void Relay_uScriptLateStart_1()
   {

      Relay_In_29();
   }

   /// <summary>
   /// Starts the bundle load before the UI switches to AfterPlay. Load only begins the request;
   /// Complete arrives later and loads the level.
   /// </summary>
   private void Relay_Clicked_2()
   {

      Relay_Load_3();
      Relay_AfterPlay_15();
   }

   /// <summary>
   /// Progress events lead nowhere; the handler already wrote the slider.
   /// </summary>
   private void Relay_Progress_3()
   {

   }

   private void Relay_Complete_3()
   {

      Relay_In_4();
   }

   /// <summary>
   /// A bundle error ends the Play path; the slider keeps the last progress and no level is loaded.
   /// </summary>
   private void Relay_Error_3()
   {

   }

   /// <summary>
   /// Loads the start-scene bundle from its local URL and file path, sets the polling flag so
   /// Update keeps calling UpdateProgress, and shows the initial progress on the slider.
   /// </summary>
   private void Relay_Load_3()
   {
	   logic_uScriptAct_LoadAssetBundle_url_3 = local_StartSceneBundleLocalURL_System_String;
	   logic_uScriptAct_LoadAssetBundle_path_3 = local_StartSceneBundleFile_System_String;
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Load(logic_uScriptAct_LoadAssetBundle_url_3, logic_uScriptAct_LoadAssetBundle_path_3, out logic_uScriptAct_LoadAssetBundle_progress_3, out logic_uScriptAct_LoadAssetBundle_assetBundle_3, logic_uScriptAct_LoadAssetBundle_managed_3);
      logic_uScriptAct_LoadAssetBundle_UpdateProgress_3 = true;
property_value_Detox_ScriptEditor_Parameter_value_10 = logic_uScriptAct_LoadAssetBundle_progress_3;
      property_value_Detox_ScriptEditor_Parameter_value_10_Set_Refresh();
   }

   /// <summary>
   /// Refills the URL and path, then polls the node. The return value becomes the new flag: while
   /// it is true the slider is updated, and the first false stops both the slider writes and
   /// further polling.
   /// </summary>
   private void Relay_UpdateProgress_3()
   {
	   logic_uScriptAct_LoadAssetBundle_url_3 = local_StartSceneBundleLocalURL_System_String;
	   logic_uScriptAct_LoadAssetBundle_path_3 = local_StartSceneBundleFile_System_String;
      logic_uScriptAct_LoadAssetBundle_UpdateProgress_3 = logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.UpdateProgress(out logic_uScriptAct_LoadAssetBundle_progress_3, out logic_uScriptAct_LoadAssetBundle_assetBundle_3);
      if (logic_uScriptAct_LoadAssetBundle_UpdateProgress_3 == true)
      {
property_value_Detox_ScriptEditor_Parameter_value_10 = logic_uScriptAct_LoadAssetBundle_progress_3;
      property_value_Detox_ScriptEditor_Parameter_value_10_Set_Refresh();
      }
   }

   private void Relay_Loaded_4()
   {

   }

   /// <summary>
   /// Loads StartSceneName with both load options set to true.
   /// </summary>
   private void Relay_In_4()
   {
           logic_uScriptAct_LoadLevel_name_4 = StartSceneName;
      logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_4.In(logic_uScriptAct_LoadLevel_name_4, logic_uScriptAct_LoadLevel_destroyOtherObjects_4, logic_uScriptAct_LoadLevel_blockUntilLoaded_4);
   }

   /// <summary>
   /// Each time the lifecycle node reports enable, the previously saved asset bundle is unloaded.
   /// </summary>
   private void Relay_uScriptEnable_7()
   {

      Relay_In_8();
   }

   private void Relay_uScriptDisable_7()
   {

   }

   private void Relay_uScriptDestroy_7()
   {

   }

   private void Relay_In_8()
   {
      logic_uScriptAct_UnloadSavedAssetBundle_uScriptAct_UnloadSavedAssetBundle_8.In();
   }

   /// <summary>
   /// Deletes the project folder after a confirmed delete signal. Only when the node sets its Out
   /// flag does the UI switch to AfterLoad; otherwise the screen stays as it was.
   /// </summary>
   private void Relay_In_13()
   {
           logic_uScriptAct_DeleteFolder_path_13 = local_ProjectDirectory_System_String;
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_13.In(logic_uScriptAct_DeleteFolder_path_13);
      if (logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_13.Out == true)
      {
         Relay_AfterLoad_15();
      }
   }

   private void Relay_Out_15()
   {

   }

   /// <summary>
   /// Every Relay_*_15 method prepares the same way. It re-binds the Play, Delete, Update and
   /// Download listeners if their objects changed, copies all eight UI objects into the node slots,
   /// and wraps the current progress in an array before calling one state of the UI node. This one
   /// is reached while the remote MD5 request is pending.
   /// </summary>
   private void Relay_WaitProgress_15()
   {

      if((ButtonPlay_previous != ButtonPlay) || (m_RegisteredForEvents == false)) {
            if (null != ButtonPlay_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_2;
            }
            ButtonPlay_previous = ButtonPlay;
            if (null != ButtonPlay) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_2;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_15 = ButtonPlay;
      if((ImageProgress_previous != ImageProgress) || (m_RegisteredForEvents == false)) {
            ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_15 = ImageProgress;
      if((ButtonDelete_previous != ButtonDelete) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDelete_previous) {
                  uScript_ReceiveSignal eventSender = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal -= Instance_OnReceiveSignal_24;
            }
            ButtonDelete_previous = ButtonDelete;
            if (null != ButtonDelete) {
                  uScript_ReceiveSignal eventSender = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender) eventSender = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal += Instance_OnReceiveSignal_24;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_15 = ButtonDelete;
      if((TextProgress_previous != TextProgress) || (m_RegisteredForEvents == false)) {
            TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_15 = TextProgress;
      if((WaitControl_previous != WaitControl) || (m_RegisteredForEvents == false)) {
            WaitControl_previous = WaitControl;
      }
      logic_uScriptGraph_LauncherUIState_WaitControl_15 = WaitControl;
      if((ButtonUpdate_previous != ButtonUpdate) || (m_RegisteredForEvents == false)) {
            if (null != ButtonUpdate_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal -= Instance_OnReceiveSignal_37;
            }
            ButtonUpdate_previous = ButtonUpdate;
            if (null != ButtonUpdate) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender2) eventSender2 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal += Instance_OnReceiveSignal_37;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_15 = ButtonUpdate;
       {
          // A new one-element array is built on each call, so the node receives the progress as of
          // this moment, for example {0.75} after the loader last reported 0.75.
          System.Collections.Generic.List<float> listVal_0 = new System.Collections.Generic.List<float>();
          listVal_0.Add(local_Progress_System_Single);
          logic_uScriptGraph_LauncherUIState_ProgressValue_15 = listVal_0.ToArray();
       }
      if((ButtonDownload_previous != ButtonDownload) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDownload_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_0;
            }
            ButtonDownload_previous = ButtonDownload;
            if (null != ButtonDownload) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_0;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_15 = ButtonDownload;
      // Calls the WaitProgress state with the eight prepared arguments.
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.WaitProgress(logic_uScriptGraph_LauncherUIState_ButtonPlay_15, logic_uScriptGraph_LauncherUIState_ImageProgress_15, logic_uScriptGraph_LauncherUIState_ButtonDelete_15, logic_uScriptGraph_LauncherUIState_TextProgress_15, logic_uScriptGraph_LauncherUIState_WaitControl_15, logic_uScriptGraph_LauncherUIState_ButtonUpdate_15, logic_uScriptGraph_LauncherUIState_ProgressValue_15, logic_uScriptGraph_LauncherUIState_ButtonDownload_15);
   }

   /// <summary>
   /// AfterLoad is shown after a confirmed delete, after a loader error, and when the data is
   /// missing but no download is in progress.
   /// </summary>
   private void Relay_AfterLoad_15()
   {

      if((ButtonPlay_previous != ButtonPlay) || (m_RegisteredForEvents == false)) {
            if (null != ButtonPlay_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_2;
            }
            ButtonPlay_previous = ButtonPlay;
            if (null != ButtonPlay) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_2;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_15 = ButtonPlay;
      if((ImageProgress_previous != ImageProgress) || (m_RegisteredForEvents == false)) {
            ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_15 = ImageProgress;
      if((ButtonDelete_previous != ButtonDelete) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDelete_previous) {
                  uScript_ReceiveSignal eventSender = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal -= Instance_OnReceiveSignal_24;
            }
            ButtonDelete_previous = ButtonDelete;
            if (null != ButtonDelete) {
                  uScript_ReceiveSignal eventSender = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender) eventSender = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal += Instance_OnReceiveSignal_24;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_15 = ButtonDelete;
      if((TextProgress_previous != TextProgress) || (m_RegisteredForEvents == false)) {
            TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_15 = TextProgress;
      if((WaitControl_previous != WaitControl) || (m_RegisteredForEvents == false)) {
            WaitControl_previous = WaitControl;
      }
      logic_uScriptGraph_LauncherUIState_WaitControl_15 = WaitControl;
      if((ButtonUpdate_previous != ButtonUpdate) || (m_RegisteredForEvents == false)) {
            if (null != ButtonUpdate_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal -= Instance_OnReceiveSignal_37;
            }
            ButtonUpdate_previous = ButtonUpdate;
            if (null != ButtonUpdate) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender2) eventSender2 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal += Instance_OnReceiveSignal_37;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_15 = ButtonUpdate;
       {
          System.Collections.Generic.List<float> listVal_0 = new System.Collections.Generic.List<float>();
          listVal_0.Add(local_Progress_System_Single);
          logic_uScriptGraph_LauncherUIState_ProgressValue_15 = listVal_0.ToArray();
       }
      if((ButtonDownload_previous != ButtonDownload) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDownload_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_0;
            }
            ButtonDownload_previous = ButtonDownload;
            if (null != ButtonDownload) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_0;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_15 = ButtonDownload;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.AfterLoad(logic_uScriptGraph_LauncherUIState_ButtonPlay_15, logic_uScriptGraph_LauncherUIState_ImageProgress_15, logic_uScriptGraph_LauncherUIState_ButtonDelete_15, logic_uScriptGraph_LauncherUIState_TextProgress_15, logic_uScriptGraph_LauncherUIState_WaitControl_15, logic_uScriptGraph_LauncherUIState_ButtonUpdate_15, logic_uScriptGraph_LauncherUIState_ProgressValue_15, logic_uScriptGraph_LauncherUIState_ButtonDownload_15);
   }

   /// <summary>
   /// Loading is shown on a Download or Update click and when a download is already in progress.
   /// </summary>
   private void Relay_Loading_15()
   {

      if((ButtonPlay_previous != ButtonPlay) || (m_RegisteredForEvents == false)) {
            if (null != ButtonPlay_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_2;
            }
            ButtonPlay_previous = ButtonPlay;
            if (null != ButtonPlay) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_2;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_15 = ButtonPlay;
      if((ImageProgress_previous != ImageProgress) || (m_RegisteredForEvents == false)) {
            ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_15 = ImageProgress;
      if((ButtonDelete_previous != ButtonDelete) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDelete_previous) {
                  uScript_ReceiveSignal eventSender = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal -= Instance_OnReceiveSignal_24;
            }
            ButtonDelete_previous = ButtonDelete;
            if (null != ButtonDelete) {
                  uScript_ReceiveSignal eventSender = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender) eventSender = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal += Instance_OnReceiveSignal_24;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_15 = ButtonDelete;
      if((TextProgress_previous != TextProgress) || (m_RegisteredForEvents == false)) {
            TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_15 = TextProgress;
      if((WaitControl_previous != WaitControl) || (m_RegisteredForEvents == false)) {
            WaitControl_previous = WaitControl;
      }
      logic_uScriptGraph_LauncherUIState_WaitControl_15 = WaitControl;
      if((ButtonUpdate_previous != ButtonUpdate) || (m_RegisteredForEvents == false)) {
            if (null != ButtonUpdate_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal -= Instance_OnReceiveSignal_37;
            }
            ButtonUpdate_previous = ButtonUpdate;
            if (null != ButtonUpdate) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender2) eventSender2 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal += Instance_OnReceiveSignal_37;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_15 = ButtonUpdate;
       {
          System.Collections.Generic.List<float> listVal_0 = new System.Collections.Generic.List<float>();
          listVal_0.Add(local_Progress_System_Single);
          logic_uScriptGraph_LauncherUIState_ProgressValue_15 = listVal_0.ToArray();
       }
      if((ButtonDownload_previous != ButtonDownload) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDownload_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_0;
            }
            ButtonDownload_previous = ButtonDownload;
            if (null != ButtonDownload) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_0;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_15 = ButtonDownload;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.Loading(logic_uScriptGraph_LauncherUIState_ButtonPlay_15, logic_uScriptGraph_LauncherUIState_ImageProgress_15, logic_uScriptGraph_LauncherUIState_ButtonDelete_15, logic_uScriptGraph_LauncherUIState_TextProgress_15, logic_uScriptGraph_LauncherUIState_WaitControl_15, logic_uScriptGraph_LauncherUIState_ButtonUpdate_15, logic_uScriptGraph_LauncherUIState_ProgressValue_15, logic_uScriptGraph_LauncherUIState_ButtonDownload_15);
   }

   /// <summary>
   /// Play is shown when the loader completes, when the checksums match, and in PAK client mode.
   /// </summary>
   private void Relay_Play_15()
   {

      if((ButtonPlay_previous != ButtonPlay) || (m_RegisteredForEvents == false)) {
            if (null != ButtonPlay_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_2;
            }
            ButtonPlay_previous = ButtonPlay;
            if (null != ButtonPlay) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_2;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_15 = ButtonPlay;
      if((ImageProgress_previous != ImageProgress) || (m_RegisteredForEvents == false)) {
            ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_15 = ImageProgress;
      if((ButtonDelete_previous != ButtonDelete) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDelete_previous) {
                  uScript_ReceiveSignal eventSender = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal -= Instance_OnReceiveSignal_24;
            }
            ButtonDelete_previous = ButtonDelete;
            if (null != ButtonDelete) {
                  uScript_ReceiveSignal eventSender = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender) eventSender = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal += Instance_OnReceiveSignal_24;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_15 = ButtonDelete;
      if((TextProgress_previous != TextProgress) || (m_RegisteredForEvents == false)) {
            TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_15 = TextProgress;
      if((WaitControl_previous != WaitControl) || (m_RegisteredForEvents == false)) {
            WaitControl_previous = WaitControl;
      }
      logic_uScriptGraph_LauncherUIState_WaitControl_15 = WaitControl;
      if((ButtonUpdate_previous != ButtonUpdate) || (m_RegisteredForEvents == false)) {
            if (null != ButtonUpdate_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal -= Instance_OnReceiveSignal_37;
            }
            ButtonUpdate_previous = ButtonUpdate;
            if (null != ButtonUpdate) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender2) eventSender2 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal += Instance_OnReceiveSignal_37;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_15 = ButtonUpdate;
       {
          System.Collections.Generic.List<float> listVal_0 = new System.Collections.Generic.List<float>();
          listVal_0.Add(local_Progress_System_Single);
          logic_uScriptGraph_LauncherUIState_ProgressValue_15 = listVal_0.ToArray();
       }
      if((ButtonDownload_previous != ButtonDownload) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDownload_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_0;
            }
            ButtonDownload_previous = ButtonDownload;
            if (null != ButtonDownload) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_0;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_15 = ButtonDownload;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.Play(logic_uScriptGraph_LauncherUIState_ButtonPlay_15, logic_uScriptGraph_LauncherUIState_ImageProgress_15, logic_uScriptGraph_LauncherUIState_ButtonDelete_15, logic_uScriptGraph_LauncherUIState_TextProgress_15, logic_uScriptGraph_LauncherUIState_WaitControl_15, logic_uScriptGraph_LauncherUIState_ButtonUpdate_15, logic_uScriptGraph_LauncherUIState_ProgressValue_15, logic_uScriptGraph_LauncherUIState_ButtonDownload_15);
   }

   /// <summary>
   /// AfterPlay is shown right after a Play click, while the bundle request is still running.
   /// </summary>
   private void Relay_AfterPlay_15()
   {

      if((ButtonPlay_previous != ButtonPlay) || (m_RegisteredForEvents == false)) {
            if (null != ButtonPlay_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_2;
            }
            ButtonPlay_previous = ButtonPlay;
            if (null != ButtonPlay) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_2;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_15 = ButtonPlay;
      if((ImageProgress_previous != ImageProgress) || (m_RegisteredForEvents == false)) {
            ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_15 = ImageProgress;
      if((ButtonDelete_previous != ButtonDelete) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDelete_previous) {
                  uScript_ReceiveSignal eventSender = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal -= Instance_OnReceiveSignal_24;
            }
            ButtonDelete_previous = ButtonDelete;
            if (null != ButtonDelete) {
                  uScript_ReceiveSignal eventSender = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender) eventSender = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal += Instance_OnReceiveSignal_24;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_15 = ButtonDelete;
      if((TextProgress_previous != TextProgress) || (m_RegisteredForEvents == false)) {
            TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_15 = TextProgress;
      if((WaitControl_previous != WaitControl) || (m_RegisteredForEvents == false)) {
            WaitControl_previous = WaitControl;
      }
      logic_uScriptGraph_LauncherUIState_WaitControl_15 = WaitControl;
      if((ButtonUpdate_previous != ButtonUpdate) || (m_RegisteredForEvents == false)) {
            if (null != ButtonUpdate_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal -= Instance_OnReceiveSignal_37;
            }
            ButtonUpdate_previous = ButtonUpdate;
            if (null != ButtonUpdate) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender2) eventSender2 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal += Instance_OnReceiveSignal_37;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_15 = ButtonUpdate;
       {
          System.Collections.Generic.List<float> listVal_0 = new System.Collections.Generic.List<float>();
          listVal_0.Add(local_Progress_System_Single);
          logic_uScriptGraph_LauncherUIState_ProgressValue_15 = listVal_0.ToArray();
       }
      if((ButtonDownload_previous != ButtonDownload) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDownload_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_0;
            }
            ButtonDownload_previous = ButtonDownload;
            if (null != ButtonDownload) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_0;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_15 = ButtonDownload;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.AfterPlay(logic_uScriptGraph_LauncherUIState_ButtonPlay_15, logic_uScriptGraph_LauncherUIState_ImageProgress_15, logic_uScriptGraph_LauncherUIState_ButtonDelete_15, logic_uScriptGraph_LauncherUIState_TextProgress_15, logic_uScriptGraph_LauncherUIState_WaitControl_15, logic_uScriptGraph_LauncherUIState_ButtonUpdate_15, logic_uScriptGraph_LauncherUIState_ProgressValue_15, logic_uScriptGraph_LauncherUIState_ButtonDownload_15);
   }

   /// <summary>
   /// Progress is shown on each loader progress event with the value that event stored.
   /// </summary>
   private void Relay_Progress_15()
   {

      if((ButtonPlay_previous != ButtonPlay) || (m_RegisteredForEvents == false)) {
            if (null != ButtonPlay_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_2;
            }
            ButtonPlay_previous = ButtonPlay;
            if (null != ButtonPlay) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_2;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_15 = ButtonPlay;
      if((ImageProgress_previous != ImageProgress) || (m_RegisteredForEvents == false)) {
            ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_15 = ImageProgress;
      if((ButtonDelete_previous != ButtonDelete) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDelete_previous) {
                  uScript_ReceiveSignal eventSender = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal -= Instance_OnReceiveSignal_24;
            }
            ButtonDelete_previous = ButtonDelete;
            if (null != ButtonDelete) {
                  uScript_ReceiveSignal eventSender = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender) eventSender = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal += Instance_OnReceiveSignal_24;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_15 = ButtonDelete;
      if((TextProgress_previous != TextProgress) || (m_RegisteredForEvents == false)) {
            TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_15 = TextProgress;
      if((WaitControl_previous != WaitControl) || (m_RegisteredForEvents == false)) {
            WaitControl_previous = WaitControl;
      }
      logic_uScriptGraph_LauncherUIState_WaitControl_15 = WaitControl;
      if((ButtonUpdate_previous != ButtonUpdate) || (m_RegisteredForEvents == false)) {
            if (null != ButtonUpdate_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal -= Instance_OnReceiveSignal_37;
            }
            ButtonUpdate_previous = ButtonUpdate;
            if (null != ButtonUpdate) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender2) eventSender2 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal += Instance_OnReceiveSignal_37;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_15 = ButtonUpdate;
       {
          System.Collections.Generic.List<float> listVal_0 = new System.Collections.Generic.List<float>();
          listVal_0.Add(local_Progress_System_Single);
          logic_uScriptGraph_LauncherUIState_ProgressValue_15 = listVal_0.ToArray();
       }
      if((ButtonDownload_previous != ButtonDownload) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDownload_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_0;
            }
            ButtonDownload_previous = ButtonDownload;
            if (null != ButtonDownload) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_0;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_15 = ButtonDownload;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15.Progress(logic_uScriptGraph_LauncherUIState_ButtonPlay_15, logic_uScriptGraph_LauncherUIState_ImageProgress_15, logic_uScriptGraph_LauncherUIState_ButtonDelete_15, logic_uScriptGraph_LauncherUIState_TextProgress_15, logic_uScriptGraph_LauncherUIState_WaitControl_15, logic_uScriptGraph_LauncherUIState_ButtonUpdate_15, logic_uScriptGraph_LauncherUIState_ProgressValue_15, logic_uScriptGraph_LauncherUIState_ButtonDownload_15);
   }

   /// <summary>
   /// The _Update state is shown when CheckDistrData reports that local data differs from the
   /// remote checksum.
   /// </summary>
   private void Relay__Update_15()
   {

      if((ButtonPlay_previous != ButtonPlay) || (m_RegisteredForEvents == false)) {
            if (null != ButtonPlay_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_2;
            }
            ButtonPlay_previous = ButtonPlay;
            if (null != ButtonPlay) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_2;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_15 = ButtonPlay;
      if((ImageProgress_previous != ImageProgress) || (m_RegisteredForEvents == false)) {
            ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_15 = ImageProgress;
      if((ButtonDelete_previous != ButtonDelete) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDelete_previous) {
                  uScript_ReceiveSignal eventSender = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal -= Instance_OnReceiveSignal_24;
            }
            ButtonDelete_previous = ButtonDelete;
            if (null != ButtonDelete) {
                  uScript_ReceiveSignal eventSender = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender) eventSender = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender) eventSender.OnReceiveSignal += Instance_OnReceiveSignal_24;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_15 = ButtonDelete;
      if((TextProgress_previous != TextProgress) || (m_RegisteredForEvents == false)) {
            TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_15 = TextProgress;
      if((WaitControl_previous != WaitControl) || (m_RegisteredForEvents == false)) {
            WaitControl_previous = WaitControl;
      }
      logic_uScriptGraph_LauncherUIState_WaitControl_15 = WaitControl;
      if((ButtonUpdate_previous != ButtonUpdate) || (m_RegisteredForEvents == false)) {
            if (null != ButtonUpdate_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal -= Instance_OnReceiveSignal_37;
            }
            ButtonUpdate_previous = ButtonUpdate;
            if (null != ButtonUpdate) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_42;
                  uScript_ReceiveSignal eventSender2 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
                  if (null == eventSender2) eventSender2 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
                  if (null != eventSender2) eventSender2.OnReceiveSignal += Instance_OnReceiveSignal_37;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_15 = ButtonUpdate;
       {
          System.Collections.Generic.List<float> listVal_0 = new System.Collections.Generic.List<float>();
          listVal_0.Add(local_Progress_System_Single);
          logic_uScriptGraph_LauncherUIState_ProgressValue_15 = listVal_0.ToArray();
       }
      if((ButtonDownload_previous != ButtonDownload) || (m_RegisteredForEvents == false)) {
            if (null != ButtonDownload_previous) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked -= Instance_Clicked_0;
            }
            ButtonDownload_previous = ButtonDownload;
            if (null != ButtonDownload) {
                  uScript_uGUIButtonClickEvent eventSender = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
                  if (null == eventSender) eventSender = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
                  if (null != eventSender) eventSender.Clicked += Instance_Clicked_0;
            }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_15 = ButtonDownload;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_15._Update(logic_uScriptGraph_LauncherUIState_ButtonPlay_15, logic_uScriptGraph_LauncherUIState_ImageProgress_15, logic_uScriptGraph_LauncherUIState_ButtonDelete_15, logic_uScriptGraph_LauncherUIState_TextProgress_15, logic_uScriptGraph_LauncherUIState_WaitControl_15, logic_uScriptGraph_LauncherUIState_ButtonUpdate_15, logic_uScriptGraph_LauncherUIState_ProgressValue_15, logic_uScriptGraph_LauncherUIState_ButtonDownload_15);
   }

   /// <summary>
   /// Deletes the project folder and, only when the node sets Out, starts a fresh file load into
   /// it. This step serves both the Download and Update clicks.
   /// </summary>
   private void Relay_In_23()
   {
           logic_uScriptAct_DeleteFolder_path_23 = local_ProjectDirectory_System_String;
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_23.In(logic_uScriptAct_DeleteFolder_path_23);
      if (logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_23.Out == true)
      {
         Relay_Load_57();
      }
   }

   /// <summary>
   /// Moves the stored signal into the local that the comparison reads, then compares.
   /// </summary>
   private void Relay_OnReceiveSignal_24()
   {
	   local_25_System_String = event_UnityEngine_GameObject_Signal_24;

      Relay_In_26();
   }

   private void Relay_In_26()
   {
           logic_uScriptCon_CompareString_A_26 = local_25_System_String;
      logic_uScriptCon_CompareString_uScriptCon_CompareString_26.In(logic_uScriptCon_CompareString_A_26, logic_uScriptCon_CompareString_B_26);
      // Only Same is checked, so any signal text other than "OKDelete", including an empty one,
      // leaves the folder untouched.
      if (logic_uScriptCon_CompareString_uScriptCon_CompareString_26.Same == true)
      {
         Relay_In_13();
      }
   }

   /// <summary>
   /// Both outputs are read after a single In call and checked separately, so each one that is set
   /// runs its own server assignment.
   /// </summary>
   private void Relay_In_29()
   {
           logic_uScriptCon_CompareBool_Bool_29 = RALLAZA_DALTALIA;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29.In(logic_uScriptCon_CompareBool_Bool_29);
      bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29.True;
      bool test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_29.False;
      if (test_0 == true)
      {
         // Flag true selects the first server string.
         Relay_In_31();
      }
      if (test_1 == true)
      {
         // Flag false selects the second server string.
         Relay_In_34();
      }
   }

   private void Relay_In_31()
   {
      logic_uScriptAct_SetString_Value_31 = Server_RALLAZA;
      logic_uScriptAct_SetString_uScriptAct_SetString_31.In(logic_uScriptAct_SetString_Value_31, logic_uScriptAct_SetString_ToUpperCase_31, logic_uScriptAct_SetString_ToLowerCase_31, logic_uScriptAct_SetString_TrimWhitespace_31, out logic_uScriptAct_SetString_Target_31);
	   // The server is stored before the Out check, so local_Server_System_String changes even if
	   // the node does not set Out and path resolution does not run.
	   local_Server_System_String = logic_uScriptAct_SetString_Target_31;
      if (logic_uScriptAct_SetString_uScriptAct_SetString_31.Out == true)
      {
         Relay_In_44();
      }
   }

   private void Relay_In_34()
   {
      logic_uScriptAct_SetString_Value_34 = Server_DALTALIA;
      logic_uScriptAct_SetString_uScriptAct_SetString_34.In(logic_uScriptAct_SetString_Value_34, logic_uScriptAct_SetString_ToUpperCase_34, logic_uScriptAct_SetString_ToLowerCase_34, logic_uScriptAct_SetString_TrimWhitespace_34, out logic_uScriptAct_SetString_Target_34);
	   // Same order as Relay_In_31: store the string first, then continue to path resolution only
	   // if Out is set.
	   local_Server_System_String = logic_uScriptAct_SetString_Target_34;
      if (logic_uScriptAct_SetString_uScriptAct_SetString_34.Out == true)
      {
         Relay_In_44();
      }
   }

   /// <summary>
   /// Only stores the signal text; nothing else follows from this signal here.
   /// </summary>
   private void Relay_OnReceiveSignal_37()
   {
	   local_39_System_String = event_UnityEngine_GameObject_Signal_37;

   }

   /// <summary>
   /// Same comparison as Relay_In_26, applied to the Update signal; a match runs the
   /// delete-and-reload step of Relay_In_23.
   /// </summary>
   private void Relay_In_38()
   {
           logic_uScriptCon_CompareString_A_38 = local_39_System_String;
      logic_uScriptCon_CompareString_uScriptCon_CompareString_38.In(logic_uScriptCon_CompareString_A_38, logic_uScriptCon_CompareString_B_38);
      if (logic_uScriptCon_CompareString_uScriptCon_CompareString_38.Same == true)
      {
         Relay_In_23();
      }
   }

   /// <summary>
   /// Deletes and starts the reload before showing Loading, the reverse of the Download click, so
   /// loader events raised during Relay_In_23 come before the Loading state is applied.
   /// </summary>
   private void Relay_Clicked_42()
   {

      Relay_In_23();
      Relay_Loading_15();
   }

   /// <summary>
   /// Once the paths are resolved, the launcher mode is read.
   /// </summary>
   private void Relay_Out_44()
   {
      Relay_In_161();
   }

   /// <summary>
   /// Wraps the project name and server in one-element arrays, calls the load-path node, and copies
   /// its eleven out values into the local_ fields used by later steps.
   /// </summary>
   private void Relay_In_44()
   {
         {
             System.Collections.Generic.List<object> listVal_0 = new System.Collections.Generic.List<object>();
             listVal_0.Add(Project);
             logic_uScriptGraph_LauncherGetLoadPaths_Project_44 = listVal_0.ToArray();
         }
         {
             System.Collections.Generic.List<object> listVal_0 = new System.Collections.Generic.List<object>();
             listVal_0.Add(local_Server_System_String);
             logic_uScriptGraph_LauncherGetLoadPaths_Server_44 = listVal_0.ToArray();
         }
      // The Out handler may run inside this call and write the same locals from its event
      // arguments; the copies below then overwrite them with the out values.
      logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_44.In(logic_uScriptGraph_LauncherGetLoadPaths_Project_44, logic_uScriptGraph_LauncherGetLoadPaths_Server_44, out logic_uScriptGraph_LauncherGetLoadPaths_Project_Directory_44, out logic_uScriptGraph_LauncherGetLoadPaths_DataZip_URL_44, out logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_File_44, out logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_Local_URL_44, out logic_uScriptGraph_LauncherGetLoadPaths_DataZip_File_44, out logic_uScriptGraph_LauncherGetLoadPaths_Desc_File_44, out logic_uScriptGraph_LauncherGetLoadPaths_DescDataFile_44, out logic_uScriptGraph_LauncherGetLoadPaths_DataFileName_44, out logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_File_44, out logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_Local_URL_44, out logic_uScriptGraph_LauncherGetLoadPaths_Desc_Local_URL_44);
	   local_ProjectDirectory_System_String = logic_uScriptGraph_LauncherGetLoadPaths_Project_Directory_44;
	   local_DataZipURL_System_String = logic_uScriptGraph_LauncherGetLoadPaths_DataZip_URL_44;
	   local_StartSceneBundleFile_System_String = logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_File_44;
	   local_StartSceneBundleLocalURL_System_String = logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_Local_URL_44;
	   local_DataZipFile_System_String = logic_uScriptGraph_LauncherGetLoadPaths_DataZip_File_44;
	   local_DescFile_System_String = logic_uScriptGraph_LauncherGetLoadPaths_Desc_File_44;
	   local_DistrDescFile_System_String = logic_uScriptGraph_LauncherGetLoadPaths_DescDataFile_44;
	   local_DataFileName_System_String = logic_uScriptGraph_LauncherGetLoadPaths_DataFileName_44;
	   local_MainSceneBundleFile_System_String = logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_File_44;
	   local_MainSceneBundleLocalURL_System_String = logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_Local_URL_44;
	   local_DescLocalURL_System_String = logic_uScriptGraph_LauncherGetLoadPaths_Desc_Local_URL_44;
   }

   /// <summary>
   /// A finished load shows Play.
   /// </summary>
   private void Relay_OnComplete_57()
   {

      Relay_Play_15();
   }

   /// <summary>
   /// A load error returns the UI to the AfterLoad state.
   /// </summary>
   private void Relay_OnError_57()
   {

      Relay_AfterLoad_15();
   }

   /// <summary>
   /// Each progress step refreshes the UI with the new value.
   /// </summary>
   private void Relay_OnProgress_57()
   {

      Relay_Progress_15();
   }

   /// <summary>
   /// Used when a download is already running: same six inputs as Relay_Load_57, but calling the
   /// loader's Loading entry, and its progress output is kept for the UI.
   /// </summary>
   private void Relay_Loading_57()
   {
	   logic_uScriptGraph_LauncherLoadFiles_DataZipURL_57 = local_DataZipURL_System_String;
	   logic_uScriptGraph_LauncherLoadFiles_DistrDescFile_57 = local_DistrDescFile_System_String;
	   logic_uScriptGraph_LauncherLoadFiles_ProjectDirectory_57 = local_ProjectDirectory_System_String;
	   logic_uScriptGraph_LauncherLoadFiles_DataFileName_57 = local_DataFileName_System_String;
	   logic_uScriptGraph_LauncherLoadFiles_RemoteMD5Sum_57 = local_RemoteMD5Sum_System_String;
	   logic_uScriptGraph_LauncherLoadFiles_DataZipFile_57 = local_DataZipFile_System_String;
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.Loading(logic_uScriptGraph_LauncherLoadFiles_DataZipURL_57, logic_uScriptGraph_LauncherLoadFiles_DistrDescFile_57, logic_uScriptGraph_LauncherLoadFiles_ProjectDirectory_57, logic_uScriptGraph_LauncherLoadFiles_DataFileName_57, logic_uScriptGraph_LauncherLoadFiles_RemoteMD5Sum_57, logic_uScriptGraph_LauncherLoadFiles_DataZipFile_57, out logic_uScriptGraph_LauncherLoadFiles_Progress_57);
	   local_Progress_System_Single = logic_uScriptGraph_LauncherLoadFiles_Progress_57;
   }

   /// <summary>
   /// Starts a new load of the data zip into the freshly cleared project folder, passing the remote
   /// checksum along, and stores the initial progress.
   /// </summary>
   private void Relay_Load_57()
   {
	   logic_uScriptGraph_LauncherLoadFiles_DataZipURL_57 = local_DataZipURL_System_String;
	   logic_uScriptGraph_LauncherLoadFiles_DistrDescFile_57 = local_DistrDescFile_System_String;
	   logic_uScriptGraph_LauncherLoadFiles_ProjectDirectory_57 = local_ProjectDirectory_System_String;
	   logic_uScriptGraph_LauncherLoadFiles_DataFileName_57 = local_DataFileName_System_String;
	   logic_uScriptGraph_LauncherLoadFiles_RemoteMD5Sum_57 = local_RemoteMD5Sum_System_String;
	   logic_uScriptGraph_LauncherLoadFiles_DataZipFile_57 = local_DataZipFile_System_String;
      logic_uScriptGraph_LauncherLoadFiles_uScriptGraph_LauncherLoadFiles_57.Load(logic_uScriptGraph_LauncherLoadFiles_DataZipURL_57, logic_uScriptGraph_LauncherLoadFiles_DistrDescFile_57, logic_uScriptGraph_LauncherLoadFiles_ProjectDirectory_57, logic_uScriptGraph_LauncherLoadFiles_DataFileName_57, logic_uScriptGraph_LauncherLoadFiles_RemoteMD5Sum_57, logic_uScriptGraph_LauncherLoadFiles_DataZipFile_57, out logic_uScriptGraph_LauncherLoadFiles_Progress_57);
	   local_Progress_System_Single = logic_uScriptGraph_LauncherLoadFiles_Progress_57;
   }

   /// <summary>
   /// Data missing and nothing downloading: show AfterLoad.
   /// </summary>
   private void Relay_IsNotDownloading_62()
   {

      Relay_AfterLoad_15();
   }

   /// <summary>
   /// Data missing but a download is running: attach to that download and show Loading.
   /// </summary>
   private void Relay_IsDownloading_62()
   {

      Relay_Loading_57();
      Relay_Loading_15();
   }

   /// <summary>
   /// Checks by data zip URL whether this project is already downloading; the answer arrives
   /// through the IsDownloading or IsNotDownloading handler.
   /// </summary>
   private void Relay_In_62()
   {
           logic_uScriptGraph_LauncherIsProjectDownloading_DaataZipURL_62 = local_DataZipURL_System_String;
      logic_uScriptGraph_LauncherIsProjectDownloading_uScriptGraph_LauncherIsProjectDownloading_62.In(logic_uScriptGraph_LauncherIsProjectDownloading_DaataZipURL_62);
   }

   /// <summary>
   /// Missing local data leads to the download check instead of straight to a state.
   /// </summary>
   private void Relay_IsMissing_67()
   {

      Relay_In_62();
   }

   /// <summary>
   /// Differing data offers the Update state.
   /// </summary>
   private void Relay_IsDifferent_67()
   {

      Relay__Update_15();
   }

   /// <summary>
   /// Matching data goes straight to Play.
   /// </summary>
   private void Relay_IsEquals_67()
   {

      Relay_Play_15();
   }

   /// <summary>
   /// Compares the local description with the remote checksum, passing the data file name as
   /// DescName. The result arrives as one of three events: IsMissing, IsDifferent or IsEquals.
   /// </summary>
   private void Relay_In_67()
   {
           logic_uScriptGraph_LauncherCheckDistrData_DistrDescFile_67 = local_DistrDescFile_System_String;
           logic_uScriptGraph_LauncherCheckDistrData_DescName_67 = local_DataFileName_System_String;
           logic_uScriptGraph_LauncherCheckDistrData_RemoteMD5Sum_67 = local_RemoteMD5Sum_System_String;
      logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_67.In(logic_uScriptGraph_LauncherCheckDistrData_DistrDescFile_67, logic_uScriptGraph_LauncherCheckDistrData_DescName_67, logic_uScriptGraph_LauncherCheckDistrData_RemoteMD5Sum_67);
   }

   /// <summary>
   /// Both IsOK and IsFailed lead to the same comparison.
   /// </summary>
   private void Relay_IsOK_68()
   {

      Relay_In_67();
   }

   private void Relay_IsFailed_68()
   {

      Relay_In_67();
   }

   /// <summary>
   /// Starts the MD5 request for the data zip URL, sets the polling flag and copies the initial
   /// checksum. If Out is set right away, the WaitProgress state is shown.
   /// </summary>
   private void Relay_In_68()
   {
           logic_uScriptAct_GetRemoteFileMD5_url_68 = local_DataZipURL_System_String;
      logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_68.In(logic_uScriptAct_GetRemoteFileMD5_url_68, out logic_uScriptAct_GetRemoteFileMD5_size_68, out logic_uScriptAct_GetRemoteFileMD5_md5_68);
      // From here on, Update calls Relay_UpdateProgress_68 every frame until the node's
      // UpdateProgress returns false.
      logic_uScriptAct_GetRemoteFileMD5_UpdateProgress_68 = true;
	   local_RemoteMD5Sum_System_String = logic_uScriptAct_GetRemoteFileMD5_md5_68;
      if (logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_68.Out == true)
      {
         Relay_WaitProgress_15();
      }
   }

   /// <summary>
   /// Polls the MD5 node. While the poll returns true, the checksum is copied and WaitProgress is
   /// re-applied whenever Out is set, so the wait screen can refresh on every frame. The frame that
   /// returns false copies nothing here, and the IsOK or IsFailed handler supplies the final
   /// checksum.
   /// </summary>
   private void Relay_UpdateProgress_68()
   {
           logic_uScriptAct_GetRemoteFileMD5_url_68 = local_DataZipURL_System_String;
      logic_uScriptAct_GetRemoteFileMD5_UpdateProgress_68 = logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_68.UpdateProgress(out logic_uScriptAct_GetRemoteFileMD5_size_68, out logic_uScriptAct_GetRemoteFileMD5_md5_68);
      if (logic_uScriptAct_GetRemoteFileMD5_UpdateProgress_68 == true)
      {
	   local_RemoteMD5Sum_System_String = logic_uScriptAct_GetRemoteFileMD5_md5_68;
      if (logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_68.Out == true)
      {
         Relay_WaitProgress_15();
      }
      }
   }

   /// <summary>
   /// Launcher mode starts the remote checksum check.
   /// </summary>
   private void Relay_IsLauncher_161()
   {

      Relay_In_68();
   }

   /// <summary>
   /// Default mode ends the chain without setting any UI state.
   /// </summary>
   private void Relay_IsDefault_161()
   {

   }

   /// <summary>
   /// PAK client mode skips all checks and shows Play.
   /// </summary>
   private void Relay_IsPAKClient_161()
   {

      Relay_Play_15();
   }

   /// <summary>
   /// Reads the launcher mode; the result arrives as one of three events handled by the relays
   /// above.
   /// </summary>
   private void Relay_In_161()
   {
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_161.In();
   }

} //End of Class #END#

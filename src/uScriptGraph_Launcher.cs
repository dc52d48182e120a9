/*
 * Runs a launcher screen for one project. On late start it picks a server, builds the project's
 * paths and checks whether the scene bundles are already on disk. If they are, it verifies the
 * start-scene bundle against a checksum read from a description file. If they are not, it checks
 * whether a download is running. Button clicks and signals start a fresh download, delete the
 * project folder, or load the start-scene bundle and then its scene. Every handler forwards to a
 * Relay_ method, which copies the shared local_ fields into a node's staging fields, calls that
 * node and chains on through the node's outputs or events. Two loaders are polled from Update
 * while their UpdateProgress flags stay true, and button handlers are moved between objects by
 * comparing each field with its *_previous twin.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// A uScriptLogic component whose public fields are its inspector inputs: scene objects, server
/// roots, Project, StartSceneName and the RALLAZA_DALTALIA switch. Beside them it holds one
/// instance of each node it drives, staging fields named after each node's arguments, and local_
/// fields that carry values from one node to the next. A node is only ever invoked through its
/// Relay_ method, so any new step should stage its arguments there the same way.
/// </summary>
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class uScriptGraph_Launcher : uScriptLogic
{
   private GameObject parentGameObject = null;
   private uScript_GUI thisScriptsOnGuiListener = null;
   
   /// <summary>
   /// False until OnEnable or Start finishes wiring, and reset by OnDisable. While it is false,
   /// every sync block below runs unconditionally, so the first pass after enabling subscribes
   /// handlers even when a *_previous field already equals its current object.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   /// <summary>
   /// Each scene object has a *_previous twin. For the buttons, the twin records the object whose
   /// handlers are currently subscribed. When the public field is changed, the next sync block
   /// compares the two, unsubscribes from the old object and subscribes to the new one. For
   /// ImageProgress, TextProgress and ProgressSlider the twin is only tracked and carries no
   /// subscription.
   /// </summary>
   public GameObject ButtonDelete = default(GameObject);
   private GameObject ButtonDelete_previous = null;
   public GameObject ButtonDownload = default(GameObject);
   private GameObject ButtonDownload_previous = null;
   public GameObject ButtonPlay = default(GameObject);
   private GameObject ButtonPlay_previous = null;
   public GameObject ButtonUpdate = default(GameObject);
   private GameObject ButtonUpdate_previous = null;
   public GameObject ImageProgress = default(GameObject);
   private GameObject ImageProgress_previous = null;
   /// <summary>
   /// Last progress value reported by LoadAssetBundles, either the out value of Load or Loading or
   /// the Progress field of an OnProgress, OnComplete or OnError event. Every UI state call wraps
   /// it in a one-element array, so a value of 0.25 reaches the UI node as {0.25f}.
   /// </summary>
   private System.Single local_Progress_System_Single = (float) 0f;
   /// <summary>
   /// Chooses the server in Relay_In_50: true selects Server_RALLAZA, false, the default, selects
   /// Server_DALTALIA.
   /// </summary>
   public System.Boolean RALLAZA_DALTALIA = (bool) false;
   /// <summary>
   /// Last signal string received by ButtonDelete. Relay_In_47 compares it with OKDelete before
   /// anything is deleted.
   /// </summary>
   private System.String local_46_System_String = (string) "";
   /// <summary>
   /// Last signal string received by ButtonUpdate, stored by Relay_OnReceiveSignal_59 and compared
   /// with OKDelete in Relay_In_60.
   /// </summary>
   private System.String local_61_System_String = (string) "";
   /// <summary>
   /// First operand of the concatenation in Relay_In_74. The result, with Project appended and an
   /// empty separator, names the folder that Relay_In_72 deletes. The string is passed as stored,
   /// and nothing in this class expands it.
   /// </summary>
   private System.String local_75_System_String = (string) "($temppath)/rallaza_temp/";
   private System.String local_76_System_String = (string) "";
   /// <summary>
   /// Entry name that Relay_In_87 looks up in the description file to read the start-scene bundle's
   /// expected checksum.
   /// </summary>
   private System.String local_89_System_String = (string) "start_scene.ab";
   /// <summary>
   /// Project identifier. It is wrapped for GetLoadPaths and also appended to local_75 in
   /// Relay_In_74, so the same value shapes both the download paths and the temporary folder that
   /// is removed after a download.
   /// </summary>
   public System.String Project = (string) "/chudov";
   /// <summary>
   /// The Desc, StartScene and MainScene URL, file and local-URL fields, plus ProjectDirectory, are
   /// overwritten from the GetLoadPaths outputs, both in Relay_In_13 and in its Out handler. Their
   /// initial values matter only to a step that reads them before the late-start chain has run.
   /// </summary>
   private System.String local_DescFile_System_String = (string) "";
   private System.String local_DescLocalURL_System_String = (string) "";
   private System.String local_DescURL_System_String = (string) "";
   private System.String local_MainSceneBundleFile_System_String = (string) "C:/Users/demo/AppData/LocalLow/Daltalia/Rallaza Launcher//chudov/main_scene.ab";
   private System.String local_MainSceneBundleLocalURL_System_String = (string) "file:///C:/Users/demo/AppData/LocalLow/Daltalia/Rallaza Launcher//chudov/main_scene.ab";
   private System.String local_MainSceneBundleURL_System_String = (string) "http://assets.example/projects/rallaza/release/chudov/ios/main_scene.ab";
   private System.String local_MainSceneMD5Desc_System_String = (string) "";
   private System.String local_ProjectDirectory_System_String = (string) "";
   /// <summary>
   /// Candidate server roots. Relay_In_52 or Relay_In_56 copies exactly one of them into
   /// local_Server through a SetString node, with the upper-case, lower-case and trim options all
   /// off.
   /// </summary>
   public System.String Server_RALLAZA = (string) "http://models.example/files/models/test_mobile";
   public System.String Server_DALTALIA = (string) "http://assets.example/projects/rallaza/release";
   /// <summary>
   /// Server chosen at late start. Relay_In_13 passes it to GetLoadPaths as a one-element object
   /// array.
   /// </summary>
   private System.String local_Server_System_String = (string) "";
   private System.String local_StartSceneBundleFile_System_String = (string) "C:/Users/demo/AppData/LocalLow/Daltalia/Rallaza Launcher//chudov/start_scene.ab";
   private System.String local_StartSceneBundleLocalURL_System_String = (string) "file:///C:/Users/demo/AppData/LocalLow/Daltalia/Rallaza Launcher//chudov/start_scene.ab";
   private System.String local_StartSceneBundleURL_System_String = (string) "http://assets.example/projects/rallaza/release/chudov/ios/start_scene.ab";
   /// <summary>
   /// Checksum computed from the start-scene bundle file on disk by Relay_In_66. Relay_In_69
   /// compares it with local_StartSceneMD5Desc.
   /// </summary>
   private System.String local_StartSceneMD5_System_String = (string) "";
   /// <summary>
   /// Expected start-scene checksum read from the description file by Relay_In_87. It is the second
   /// operand of the comparison in Relay_In_69 and is also passed to LoadAssetBundles as
   /// MD5StartScene whenever a download is started or joined.
   /// </summary>
   private System.String local_StartSceneMD5Desc_System_String = (string) "";
   /// <summary>
   /// Scene name that Relay_In_4 loads once the start-scene bundle's Complete event fires.
   /// </summary>
   public System.String StartSceneName = (string) "Start_scene_Chudov";
   /// <summary>
   /// Loads the start-scene bundle when Play is pressed. Relay_Load_3 starts it, Update polls it
   /// through Relay_UpdateProgress_3, and its Progress, Complete and Error events each push the
   /// progress into the slider.
   /// </summary>
   uScriptAct_LoadAssetBundle logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3 = new uScriptAct_LoadAssetBundle( );
   private System.String logic_uScriptAct_LoadAssetBundle_url_3 = "";
   private System.String logic_uScriptAct_LoadAssetBundle_path_3 = "";
   private System.Single logic_uScriptAct_LoadAssetBundle_progress_3;
   private UnityEngine.AssetBundle logic_uScriptAct_LoadAssetBundle_assetBundle_3;
   private System.Boolean logic_uScriptAct_LoadAssetBundle_managed_3 = (bool) true;
   /// <summary>
   /// Set true right after Relay_Load_3 starts a load. On each poll it is replaced by
   /// UpdateProgress's return value, so Update stops polling the bundle load as soon as that call
   /// returns false.
   /// </summary>
   private bool logic_uScriptAct_LoadAssetBundle_UpdateProgress_3 = false;
   /// <summary>
   /// Loads StartSceneName. destroyOtherObjects and blockUntilLoaded stay fixed at true for every
   /// call.
   /// </summary>
   uScriptAct_LoadLevel logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_4 = new uScriptAct_LoadLevel( );
   private System.String logic_uScriptAct_LoadLevel_name_4 = "";
   private System.Boolean logic_uScriptAct_LoadLevel_destroyOtherObjects_4 = (bool) true;
   private System.Boolean logic_uScriptAct_LoadLevel_blockUntilLoaded_4 = (bool) true;
   private System.Boolean logic_uScriptAct_LoadLevel_Out_4 = true;
   /// <summary>
   /// Node that reports the graph's enable, disable and destroy. Only its enable event leads
   /// anywhere, to Relay_In_8, which unloads the saved asset bundle.
   /// </summary>
   uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_7 = new uScript_GraphEvents( );
   uScriptAct_UnloadSavedAssetBundle logic_uScriptAct_UnloadSavedAssetBundle_uScriptAct_UnloadSavedAssetBundle_8 = new uScriptAct_UnloadSavedAssetBundle( );
   private System.Boolean logic_uScriptAct_UnloadSavedAssetBundle_Out_8 = true;
   /// <summary>
   /// Downloads the description file and both scene bundles from the staged URLs to the staged
   /// files, with the expected checksums. Relay_Loading_11 calls its Loading entry point when a
   /// download is reported as running, and Relay_Load_11 calls Load after the project folder has
   /// been deleted. Both report back through OnProgress, OnComplete and OnError.
   /// </summary>
   LoadAssetBundles logic_LoadAssetBundles_LoadAssetBundles_11 = new LoadAssetBundles( );
   private System.String logic_LoadAssetBundles_DescURL_11 = "";
   private System.String logic_LoadAssetBundles_DescFile_11 = "";
   private System.String logic_LoadAssetBundles_StartSceneBundleURL_11 = "";
   private System.String logic_LoadAssetBundles_StartSceneBundleFile_11 = "";
   private System.String logic_LoadAssetBundles_MD5StartScene_11 = "";
   private System.String logic_LoadAssetBundles_MainSceneBundleURL_11 = "";
   private System.String logic_LoadAssetBundles_MD5MainScene_11 = "";
   private System.String logic_LoadAssetBundles_MainSceneBundleFile_11 = "";
   private System.Single logic_LoadAssetBundles_Progress_11;
   private bool logic_LoadAssetBundles_Loaded_11 = false;
   /// <summary>
   /// Turns the chosen server and Project into the project directory plus a URL, a file path and a
   /// local URL each for the description and both scene bundles. Its results arrive both as out
   /// parameters of In and as the arguments of its Out event.
   /// </summary>
   uScriptGraph_GetLoadPaths logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_13 = new uScriptGraph_GetLoadPaths( );
   /// <summary>
   /// Both inputs are object arrays that Relay_In_13 rebuilds on every call, each holding exactly
   /// one element.
   /// </summary>
   private System.Object[] logic_uScriptGraph_GetLoadPaths_Server_13 = new System.Object[] {};
   private System.Object[] logic_uScriptGraph_GetLoadPaths_Project_13 = new System.Object[] {};
   private System.String logic_uScriptGraph_GetLoadPaths_Project_Directory_13;
   private System.String logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_URL_13;
   private System.String logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_File_13;
   private System.String logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_Local_URL_13;
   private System.String logic_uScriptGraph_GetLoadPaths_Desc_URL_13;
   private System.String logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_URL_13;
   private System.String logic_uScriptGraph_GetLoadPaths_Desc_File_13;
   private System.String logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_File_13;
   private System.String logic_uScriptGraph_GetLoadPaths_Desc_Local_URL_13;
   private System.String logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_Local_URL_13;
   /// <summary>
   /// Given the two local bundle file paths, raises Exist or Missing. Those two events choose
   /// between the checksum path and the download-check path.
   /// </summary>
   uScriptGraph_IsProjectDownloaded logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27 = new uScriptGraph_IsProjectDownloaded( );
   private System.String logic_uScriptGraph_IsProjectDownloaded_StartScene_Bundle_File_27 = "";
   private System.String logic_uScriptGraph_IsProjectDownloaded_MainScene_Bundle_File_27 = "";
   /// <summary>
   /// Removes the project directory after ButtonDelete receives the OKDelete signal.
   /// </summary>
   uScriptAct_DeleteFolder logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_30 = new uScriptAct_DeleteFolder( );
   private System.String logic_uScriptAct_DeleteFolder_path_30 = "";
   private System.Boolean logic_uScriptAct_DeleteFolder_Out_30 = true;
   /// <summary>
   /// Receives every UI object plus the progress array on each call. The entry point chosen
   /// (Loading, Play, AfterLoad, AfterPlay, Progress, _Update or WaitProgress) decides the state
   /// the launcher shows.
   /// </summary>
   uScriptGraph_LauncherUIState logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32 = new uScriptGraph_LauncherUIState( );
   private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_ButtonPlay_32;
   private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_ImageProgress_32;
   private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_ButtonDelete_32;
   private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_TextProgress_32;
   private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_WaitControl_32;
   private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_ButtonUpdate_32;
   private System.Single[] logic_uScriptGraph_LauncherUIState_ProgressValue_32 = new System.Single[] {};
   private UnityEngine.GameObject logic_uScriptGraph_LauncherUIState_ButtonDownload_32;
   /// <summary>
   /// Given the two bundle URLs, raises IsDownloading or IsNotDownloading. It is consulted only
   /// after IsProjectDownloaded reports Missing.
   /// </summary>
   uScriptGraph_IsProjectDownloading logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40 = new uScriptGraph_IsProjectDownloading( );
   private System.String logic_uScriptGraph_IsProjectDownloading_StartScene_Bundle_URL_40 = "";
   private System.String logic_uScriptGraph_IsProjectDownloading_MainScene_Bundle_URL_40 = "";
   /// <summary>
   /// Removes the project directory before a fresh download. Its Out flag decides whether
   /// Relay_In_44 goes on to start LoadAssetBundles.Load.
   /// </summary>
   uScriptAct_DeleteFolder logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_44 = new uScriptAct_DeleteFolder( );
   private System.String logic_uScriptAct_DeleteFolder_path_44 = "";
   private System.Boolean logic_uScriptAct_DeleteFolder_Out_44 = true;
   /// <summary>
   /// Compares the ButtonDelete signal with the fixed string OKDelete. Only its Same output is
   /// acted on.
   /// </summary>
   uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_47 = new uScriptCon_CompareString( );
   private System.String logic_uScriptCon_CompareString_A_47 = "";
   private System.String logic_uScriptCon_CompareString_B_47 = "OKDelete";
   private System.Boolean logic_uScriptCon_CompareString_Same_47 = true;
   private System.Boolean logic_uScriptCon_CompareString_Different_47 = true;
   /// <summary>
   /// Signal string copied from the ReceiveSignal event args on ButtonDelete, before the relay
   /// reads it.
   /// </summary>
   string event_UnityEngine_GameObject_Signal_45 = "";
   /// <summary>
   /// Tests RALLAZA_DALTALIA. Its True and False outputs each lead to one SetString node.
   /// </summary>
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_50 = new uScriptCon_CompareBool( );
   private System.Boolean logic_uScriptCon_CompareBool_Bool_50 = (bool) false;
   private System.Boolean logic_uScriptCon_CompareBool_True_50 = true;
   private System.Boolean logic_uScriptCon_CompareBool_False_50 = true;
   /// <summary>
   /// Copies Server_RALLAZA into local_Server, with all case and trim options off.
   /// </summary>
   uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_52 = new uScriptAct_SetString( );
   private System.String logic_uScriptAct_SetString_Value_52 = "";
   private System.Boolean logic_uScriptAct_SetString_ToUpperCase_52 = (bool) false;
   private System.Boolean logic_uScriptAct_SetString_ToLowerCase_52 = (bool) false;
   private System.Boolean logic_uScriptAct_SetString_TrimWhitespace_52 = (bool) false;
   private System.String logic_uScriptAct_SetString_Target_52 = "";
   private System.Boolean logic_uScriptAct_SetString_Out_52 = true;
   /// <summary>
   /// Copies Server_DALTALIA into local_Server, with all case and trim options off.
   /// </summary>
   uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_56 = new uScriptAct_SetString( );
   private System.String logic_uScriptAct_SetString_Value_56 = "";
   private System.Boolean logic_uScriptAct_SetString_ToUpperCase_56 = (bool) false;
   private System.Boolean logic_uScriptAct_SetString_ToLowerCase_56 = (bool) false;
   private System.Boolean logic_uScriptAct_SetString_TrimWhitespace_56 = (bool) false;
   private System.String logic_uScriptAct_SetString_Target_56 = "";
   private System.Boolean logic_uScriptAct_SetString_Out_56 = true;
   /// <summary>
   /// Signal string copied from the ReceiveSignal event args on ButtonUpdate.
   /// </summary>
   string event_UnityEngine_GameObject_Signal_59 = "";
   /// <summary>
   /// Compares the ButtonUpdate signal with OKDelete. On Same, Relay_In_60 runs the
   /// delete-and-download path.
   /// </summary>
   uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_60 = new uScriptCon_CompareString( );
   private System.String logic_uScriptCon_CompareString_A_60 = "";
   private System.String logic_uScriptCon_CompareString_B_60 = "OKDelete";
   private System.Boolean logic_uScriptCon_CompareString_Same_60 = true;
   private System.Boolean logic_uScriptCon_CompareString_Different_60 = true;
   /// <summary>
   /// Computes a checksum of the start-scene bundle file and raises IsOK or IsFailed.
   /// </summary>
   uScriptAct_GetMD5FromFile logic_uScriptAct_GetMD5FromFile_uScriptAct_GetMD5FromFile_66 = new uScriptAct_GetMD5FromFile( );
   private System.String logic_uScriptAct_GetMD5FromFile_path_66 = "";
   private System.String logic_uScriptAct_GetMD5FromFile_md5_66;
   private System.Boolean logic_uScriptAct_GetMD5FromFile_Out_66 = true;
   /// <summary>
   /// Both operands are filled at call time in Relay_In_69: the computed checksum as A and the
   /// expected one as B.
   /// </summary>
   uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_69 = new uScriptCon_CompareString( );
   private System.String logic_uScriptCon_CompareString_A_69 = "";
   private System.String logic_uScriptCon_CompareString_B_69 = "";
   private System.Boolean logic_uScriptCon_CompareString_Same_69 = true;
   private System.Boolean logic_uScriptCon_CompareString_Different_69 = true;
   /// <summary>
   /// Removes the temporary folder named by the concatenation result in local_76.
   /// </summary>
   uScriptAct_DeleteFolder logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_72 = new uScriptAct_DeleteFolder( );
   private System.String logic_uScriptAct_DeleteFolder_path_72 = "";
   private System.Boolean logic_uScriptAct_DeleteFolder_Out_72 = true;
   /// <summary>
   /// Joins local_75 and Project with an empty separator to name the temporary folder.
   /// </summary>
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_74 = new uScriptAct_Concatenate( );
   private System.Object[] logic_uScriptAct_Concatenate_A_74 = new System.Object[] {};
   private System.Object[] logic_uScriptAct_Concatenate_B_74 = new System.Object[] {};
   private System.String logic_uScriptAct_Concatenate_Separator_74 = "";
   private System.String logic_uScriptAct_Concatenate_Result_74;
   private System.Boolean logic_uScriptAct_Concatenate_Out_74 = true;
   /// <summary>
   /// Downloads the description file. checkURL and getDateFromServer stay false, and the expected
   /// md5Sum stays empty.
   /// </summary>
   uScriptAct_LoadFile logic_uScriptAct_LoadFile_uScriptAct_LoadFile_82 = new uScriptAct_LoadFile( );
   private System.String logic_uScriptAct_LoadFile_url_82 = "";
   private System.String logic_uScriptAct_LoadFile_path_82 = "";
   private System.Boolean logic_uScriptAct_LoadFile_checkURL_82 = (bool) false;
   private System.Boolean logic_uScriptAct_LoadFile_getDateFromServer_82 = (bool) false;
   private System.Single logic_uScriptAct_LoadFile_progress_82;
   private System.String logic_uScriptAct_LoadFile_md5Sum_82 = "";
   /// <summary>
   /// Set true right after Relay_Load_82 starts the download. It is replaced by each poll's return
   /// value, so Update stops calling Relay_UpdateProgress_82 once that call returns false.
   /// </summary>
   private bool logic_uScriptAct_LoadFile_UpdateProgress_82 = false;
   /// <summary>
   /// Reads the checksum listed for the entry named local_89 in the downloaded description file and
   /// raises IsOK or IsFailed.
   /// </summary>
   uScriptAct_GetMD5SumFromDescXML logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_87 = new uScriptAct_GetMD5SumFromDescXML( );
   private System.String logic_uScriptAct_GetMD5SumFromDescXML_path_87 = "";
   private System.String logic_uScriptAct_GetMD5SumFromDescXML_name_87 = "";
   private System.String logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_87;
   private System.Boolean logic_uScriptAct_GetMD5SumFromDescXML_Out_87 = true;
   
   /// <summary>
   /// Staging value for the progress slider. The bundle-load handlers and relays store the loader's
   /// progress here, then call the Set_Refresh method to push it into the Slider.
   /// </summary>
   private float property_value_Detox_ScriptEditor_Parameter_value_10;
   /// <summary>
   /// Reads the Slider on ProgressSlider and returns 0 when that object has no Slider component.
   /// ProgressSlider itself must be non-null, because GetComponent is called on it directly.
   /// </summary>
   private float property_value_Detox_ScriptEditor_Parameter_value_10_Get_Refresh()
   {
      UnityEngine.UI.Slider slider = ProgressSlider.GetComponent<UnityEngine.UI.Slider>();
      if (null != slider)
      {
         return slider.value;
      }
      return (float) 0f;
   }
   /// <summary>
   /// Writes the staged value into the Slider on ProgressSlider. When there is no Slider component
   /// the value stays only in the field, and ProgressSlider must be non-null as in the getter.
   /// </summary>
   private void property_value_Detox_ScriptEditor_Parameter_value_10_Set_Refresh()
   {
      UnityEngine.UI.Slider slider = ProgressSlider.GetComponent<UnityEngine.UI.Slider>();
      if (null != slider)
      {
         slider.value = property_value_Detox_ScriptEditor_Parameter_value_10;
      }
   }
   /// <summary>
   /// Found by name in SyncUnityHooks when it is unset. Only the two slider refresh methods read
   /// it.
   /// </summary>
   public GameObject ProgressSlider = default(GameObject);
   private GameObject ProgressSlider_previous = null;
   /// <summary>
   /// Found by name in SyncUnityHooks when it is unset. The UI state relays hand it to
   /// LauncherUIState as TextProgress.
   /// </summary>
   public GameObject TextProgress = default(GameObject);
   private GameObject TextProgress_previous = null;
   /// <summary>
   /// Master object whose uScript_Global events deliver start and late start. SyncEventListeners
   /// fills it from uScript_MasterComponent.LatestMaster.
   /// </summary>
   GameObject event_UnityEngine_GameObject_Instance_1 = null;
   
   /// <summary>
   /// Called from Start. For each scene object it first fills an unset public field with
   /// GameObject.Find on a fixed name. Then, when the object differs from its *_previous twin or
   /// registration has not happened yet, it moves handler subscriptions from the old object to the
   /// new one. ButtonDelete and ButtonUpdate have no Find step, so they must be assigned in the
   /// inspector to receive any handlers.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      // OnEnable runs before Start and sets m_RegisteredForEvents true, so in that order this
      // lookup only runs for a field left null. If the flag were false, the lookup would also
      // replace an assigned object with Find's result, which is null when no active object has
      // that name.
      if ( null == ProgressSlider || m_RegisteredForEvents == false )
      {
         ProgressSlider = GameObject.Find("Loading (UnityEngine.GameObject)");
      }
      if ( ProgressSlider_previous != ProgressSlider  || m_RegisteredForEvents == false )
      {
         ProgressSlider_previous = ProgressSlider;
      }
      if ( null == ButtonPlay || m_RegisteredForEvents == false )
      {
         ButtonPlay = GameObject.Find("ButtonPlay (UnityEngine.GameObject)");
      }
      if ( ButtonPlay_previous != ButtonPlay  || m_RegisteredForEvents == false )
      {
         // Removing the old subscription first means a replaced button no longer triggers
         // Relay_Clicked_2.
         if ( null != ButtonPlay_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_2);
            }
         }
         // The twin is updated before subscribing, so even a null ButtonPlay is recorded, and the
         // block stays idle until the field changes again or the flag is cleared.
         ButtonPlay_previous = ButtonPlay;
         if ( null != ButtonPlay )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
            // The click-event component is added on demand, so an object found by name still gets
            // a component to subscribe to.
            if ( null == component )
            {
               component = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_2);
            }
         }
      }
      if ( null == ButtonDownload || m_RegisteredForEvents == false )
      {
         // Looked up by name only when unset, as for ButtonPlay above. Its clicks start the
         // download path through Relay_Clicked_0.
         ButtonDownload = GameObject.Find("ButtonDownload (UnityEngine.GameObject)");
      }
      if ( ButtonDownload_previous != ButtonDownload  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDownload_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_0);
            }
         }
         ButtonDownload_previous = ButtonDownload;
         if ( null != ButtonDownload )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_0);
            }
         }
      }
      // TextProgress and ImageProgress carry no handlers. Their twins are only kept in step so the
      // UI relays see a consistent pair.
      if ( null == TextProgress || m_RegisteredForEvents == false )
      {
         TextProgress = GameObject.Find("TextProgress (UnityEngine.GameObject)");
      }
      if ( TextProgress_previous != TextProgress  || m_RegisteredForEvents == false )
      {
         TextProgress_previous = TextProgress;
      }
      if ( null == ImageProgress || m_RegisteredForEvents == false )
      {
         ImageProgress = GameObject.Find("ImageProgress (UnityEngine.GameObject)");
      }
      if ( ImageProgress_previous != ImageProgress  || m_RegisteredForEvents == false )
      {
         ImageProgress_previous = ImageProgress;
      }
      // ButtonDelete is wired to a ReceiveSignal component, not to click events. Its handler
      // records the signal string, and only the string OKDelete leads to deletion.
      if ( ButtonDelete_previous != ButtonDelete  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDelete_previous )
         {
            uScript_ReceiveSignal component = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component )
            {
               component.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
         ButtonDelete_previous = ButtonDelete;
         if ( null != ButtonDelete )
         {
            uScript_ReceiveSignal component = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
            if ( null == component )
            {
               component = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component)
            {
               component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
      }
      // ButtonUpdate carries two subscriptions. Clicks run the delete-and-download path directly
      // through Relay_Clicked_78, while signals only record their string in local_61.
      if ( ButtonUpdate_previous != ButtonUpdate  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonUpdate_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_78);
            }
            // The signal subscription is removed from the old object separately from the click
            // subscription, because the two live on different components.
            uScript_ReceiveSignal component1 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component1 )
            {
               component1.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
         ButtonUpdate_previous = ButtonUpdate;
         if ( null != ButtonUpdate )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
            if ( null == component1 )
            {
               component1 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component1)
            {
               component1.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
      }
   }
   /// <summary>
   /// Called from OnEnable. It does the same reconciliation as SyncUnityHooks but without any Find
   /// lookups, so it uses only the objects already assigned. The flag is false whenever OnEnable
   /// runs, so every button block re-subscribes, first removing any handler from the *_previous
   /// object so that re-enabling never leaves two copies of a handler.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      // Hooks the master's start and late-start events before the buttons, because the startup
      // chain begins at late start.
      SyncEventListeners();
      if ( ProgressSlider_previous != ProgressSlider || m_RegisteredForEvents == false )
      {
         ProgressSlider_previous = ProgressSlider;
      }
      if ( ButtonPlay_previous != ButtonPlay  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonPlay_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_2);
            }
         }
         ButtonPlay_previous = ButtonPlay;
         if ( null != ButtonPlay )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_2);
            }
         }
      }
      if ( ButtonDownload_previous != ButtonDownload  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDownload_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_0);
            }
         }
         ButtonDownload_previous = ButtonDownload;
         if ( null != ButtonDownload )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_0);
            }
         }
      }
      if ( TextProgress_previous != TextProgress  || m_RegisteredForEvents == false )
      {
         TextProgress_previous = TextProgress;
      }
      if ( ImageProgress_previous != ImageProgress  || m_RegisteredForEvents == false )
      {
         ImageProgress_previous = ImageProgress;
      }
      if ( ButtonDelete_previous != ButtonDelete  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDelete_previous )
         {
            uScript_ReceiveSignal component = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component )
            {
               component.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
         ButtonDelete_previous = ButtonDelete;
         if ( null != ButtonDelete )
         {
            uScript_ReceiveSignal component = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
            if ( null == component )
            {
               component = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component)
            {
               component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
      }
      if ( ButtonUpdate_previous != ButtonUpdate  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonUpdate_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component1 )
            {
               component1.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
         ButtonUpdate_previous = ButtonUpdate;
         if ( null != ButtonUpdate )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
            if ( null == component1 )
            {
               component1 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component1)
            {
               component1.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
      }
   }
   /// <summary>
   /// Hooks uScriptStart and uScriptLateStart on the latest master object, adding a uScript_Global
   /// there if there is none. It runs from Start, OnEnable and every Update. It subscribes only
   /// when no master is stored yet or registration is off, so Update keeps retrying while no master
   /// exists and does nothing once one has been stored with the flag set.
   /// </summary>
   private void SyncEventListeners()
   {
      if ( null == event_UnityEngine_GameObject_Instance_1 || m_RegisteredForEvents == false )
      {
         // Whatever LatestMaster holds at this moment becomes the event source. A null result
         // leaves the field null, so the next call tries again.
         event_UnityEngine_GameObject_Instance_1 = uScript_MasterComponent.LatestMaster;
         if ( null != event_UnityEngine_GameObject_Instance_1 )
         {
            uScript_Global component = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Global>();
            if ( null == component )
            {
               component = event_UnityEngine_GameObject_Instance_1.AddComponent<uScript_Global>();
            }
            if ( null != component )
            {
               component.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_1);
               component.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_1);
            }
         }
      }
   }
   /// <summary>
   /// Reverse of the subscriptions, called from OnDisable. It works from the current public fields
   /// rather than the *_previous twins, and the two match whenever a sync block has run since the
   /// last field change.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != ButtonPlay)
      {
         uScript_uGUIButtonClickEvent component = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
         if ( null != component )
         {
            component.Clicked -= new System.EventHandler(Instance_Clicked_2);
         }
      }
      if (null != ButtonDownload)
      {
         uScript_uGUIButtonClickEvent component = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
         if ( null != component )
         {
            component.Clicked -= new System.EventHandler(Instance_Clicked_0);
         }
      }
      if (null != ButtonDelete)
      {
         uScript_ReceiveSignal component = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
         if ( null != component )
         {
            component.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
         }
      }
      if (null != ButtonUpdate)
      {
         uScript_uGUIButtonClickEvent component = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
         if ( null != component )
         {
            component.Clicked -= new System.EventHandler(Instance_Clicked_78);
         }
         uScript_ReceiveSignal component1 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
         if ( null != component1 )
         {
            component1.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
         }
      }
      // Dropping the master's start events here is what lets the next OnEnable subscribe them
      // again without duplicates.
      if ( null != event_UnityEngine_GameObject_Instance_1 )
      {
         uScript_Global component = event_UnityEngine_GameObject_Instance_1.GetComponent<uScript_Global>();
         if ( null != component )
         {
            component.uScriptStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptStart_1);
            component.uScriptLateStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_1);
         }
      }
   }
   /// <summary>
   /// Stores the owning GameObject and passes the same object to each node instance listed here, so
   /// all nodes share one parent.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.SetParent(g);
      logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_4.SetParent(g);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.SetParent(g);
      logic_uScriptAct_UnloadSavedAssetBundle_uScriptAct_UnloadSavedAssetBundle_8.SetParent(g);
      logic_LoadAssetBundles_LoadAssetBundles_11.SetParent(g);
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_13.SetParent(g);
      logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27.SetParent(g);
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_30.SetParent(g);
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.SetParent(g);
      logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40.SetParent(g);
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_44.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_47.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_50.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_52.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_56.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_60.SetParent(g);
      logic_uScriptAct_GetMD5FromFile_uScriptAct_GetMD5FromFile_66.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_69.SetParent(g);
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_72.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_74.SetParent(g);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_82.SetParent(g);
      logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_87.SetParent(g);
   }
   /// <summary>
   /// Runs Awake on each nested graph, then subscribes every node event this class listens to.
   /// OnDestroy removes exactly these subscriptions, so any event added here needs a matching
   /// removal there.
   /// </summary>
   public void Awake()
   {
      logic_LoadAssetBundles_LoadAssetBundles_11.Awake();
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_13.Awake();
      logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27.Awake();
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.Awake();
      logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40.Awake();
      // The bundle load's Progress, Complete and Error handlers all push the latest progress into
      // the slider before they relay.
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Progress += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Progress_3);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Complete += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Complete_3);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Error += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Error_3);
      // Loaded is subscribed, but its relay continues nowhere, so loading the level is the last
      // step of the Play path.
      logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_4.Loaded += new uScriptAct_LoadLevel.uScriptEventHandler(uScriptAct_LoadLevel_Loaded_4);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_7);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_7);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_7);
      logic_LoadAssetBundles_LoadAssetBundles_11.OnComplete += new LoadAssetBundles.uScriptEventHandler(LoadAssetBundles_OnComplete_11);
      logic_LoadAssetBundles_LoadAssetBundles_11.OnProgress += new LoadAssetBundles.uScriptEventHandler(LoadAssetBundles_OnProgress_11);
      logic_LoadAssetBundles_LoadAssetBundles_11.OnError += new LoadAssetBundles.uScriptEventHandler(LoadAssetBundles_OnError_11);
      // The startup chain continues through this Out event and not from Relay_In_13 itself,
      // because Relay_In_13 only stages the results and stops.
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_13.Out += new uScriptGraph_GetLoadPaths.uScriptEventHandler(uScriptGraph_GetLoadPaths_Out_13);
      logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27.Missing += new uScriptGraph_IsProjectDownloaded.uScriptEventHandler(uScriptGraph_IsProjectDownloaded_Missing_27);
      logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27.Exist += new uScriptGraph_IsProjectDownloaded.uScriptEventHandler(uScriptGraph_IsProjectDownloaded_Exist_27);
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.Out += new uScriptGraph_LauncherUIState.uScriptEventHandler(uScriptGraph_LauncherUIState_Out_32);
      logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40.IsDownloading += new uScriptGraph_IsProjectDownloading.uScriptEventHandler(uScriptGraph_IsProjectDownloading_IsDownloading_40);
      logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40.IsNotDownloading += new uScriptGraph_IsProjectDownloading.uScriptEventHandler(uScriptGraph_IsProjectDownloading_IsNotDownloading_40);
      logic_uScriptAct_GetMD5FromFile_uScriptAct_GetMD5FromFile_66.IsOK +=new System.Action<System.Object, System.EventArgs>(uScriptAct_GetMD5FromFile_IsOK_66);
      logic_uScriptAct_GetMD5FromFile_uScriptAct_GetMD5FromFile_66.IsFailed +=new System.Action<System.Object, System.EventArgs>(uScriptAct_GetMD5FromFile_IsFailed_66);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_82.Progress += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadFile_Progress_82);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_82.Complete += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadFile_Complete_82);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_82.Error += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadFile_Error_82);
      logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_87.IsOK +=new System.Action<System.Object, System.EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsOK_87);
      logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_87.IsFailed +=new System.Action<System.Object, System.EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsFailed_87);
      }
   /// <summary>
   /// Unity calls this after Awake and the first OnEnable. SyncUnityHooks fills unset scene objects
   /// by name, then the flag is set so that later sync blocks react only to objects that have
   /// changed.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
      logic_LoadAssetBundles_LoadAssetBundles_11.Start();
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_13.Start();
      logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27.Start();
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.Start();
      logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40.Start();
      }
   /// <summary>
   /// Re-subscribes to whatever objects are already assigned, marks the hooks as done, and then
   /// notifies the GraphEvents node and the nested graphs. The flag is set before those calls, so
   /// any relay they trigger sees registration as complete.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
      logic_uScript_GraphEvents_uScript_GraphEvents_7.OnEnable();
      logic_LoadAssetBundles_LoadAssetBundles_11.OnEnable();
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_13.OnEnable();
      logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27.OnEnable();
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.OnEnable();
      logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40.OnEnable();
      }
   /// <summary>
   /// Disables the nested graphs before removing handlers. Clearing the flag makes the next
   /// OnEnable rewire every object from scratch.
   /// </summary>
   public void OnDisable()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_7.OnDisable();
      logic_LoadAssetBundles_LoadAssetBundles_11.OnDisable();
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_13.OnDisable();
      logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27.OnDisable();
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.OnDisable();
      logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40.OnDisable();
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// Each frame it retries the master hook, ticks the LoadLevel node and the nested graphs, then
   /// polls each loader whose flag is still true. A loader's flag is cleared by its own poll once
   /// UpdateProgress returns false.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_4.Update();
      logic_LoadAssetBundles_LoadAssetBundles_11.Update();
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_13.Update();
      logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27.Update();
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.Update();
      logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40.Update();
      if (logic_uScriptAct_LoadAssetBundle_UpdateProgress_3 == true)
      {
         Relay_UpdateProgress_3();
      }
      if (logic_uScriptAct_LoadFile_UpdateProgress_82 == true)
      {
         Relay_UpdateProgress_82();
      }
   }
   /// <summary>
   /// Shuts down the nested graphs, then removes every node subscription that Awake added. The
   /// button and master subscriptions are removed separately in OnDisable.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_7.OnDestroy();
      logic_LoadAssetBundles_LoadAssetBundles_11.OnDestroy();
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_13.OnDestroy();
      logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27.OnDestroy();
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.OnDestroy();
      logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40.OnDestroy();
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Progress -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Progress_3);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Complete -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Complete_3);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Error -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Error_3);
      logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_4.Loaded -= new uScriptAct_LoadLevel.uScriptEventHandler(uScriptAct_LoadLevel_Loaded_4);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_7);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_7);
      logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_7);
      logic_LoadAssetBundles_LoadAssetBundles_11.OnComplete -= new LoadAssetBundles.uScriptEventHandler(LoadAssetBundles_OnComplete_11);
      logic_LoadAssetBundles_LoadAssetBundles_11.OnProgress -= new LoadAssetBundles.uScriptEventHandler(LoadAssetBundles_OnProgress_11);
      logic_LoadAssetBundles_LoadAssetBundles_11.OnError -= new LoadAssetBundles.uScriptEventHandler(LoadAssetBundles_OnError_11);
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_13.Out -= new uScriptGraph_GetLoadPaths.uScriptEventHandler(uScriptGraph_GetLoadPaths_Out_13);
      logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27.Missing -= new uScriptGraph_IsProjectDownloaded.uScriptEventHandler(uScriptGraph_IsProjectDownloaded_Missing_27);
      logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27.Exist -= new uScriptGraph_IsProjectDownloaded.uScriptEventHandler(uScriptGraph_IsProjectDownloaded_Exist_27);
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.Out -= new uScriptGraph_LauncherUIState.uScriptEventHandler(uScriptGraph_LauncherUIState_Out_32);
      logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40.IsDownloading -= new uScriptGraph_IsProjectDownloading.uScriptEventHandler(uScriptGraph_IsProjectDownloading_IsDownloading_40);
      logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40.IsNotDownloading -= new uScriptGraph_IsProjectDownloading.uScriptEventHandler(uScriptGraph_IsProjectDownloading_IsNotDownloading_40);
      logic_uScriptAct_GetMD5FromFile_uScriptAct_GetMD5FromFile_66.IsOK -=new System.Action<System.Object, System.EventArgs>(uScriptAct_GetMD5FromFile_IsOK_66);
      logic_uScriptAct_GetMD5FromFile_uScriptAct_GetMD5FromFile_66.IsFailed -=new System.Action<System.Object, System.EventArgs>(uScriptAct_GetMD5FromFile_IsFailed_66);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_82.Progress -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadFile_Progress_82);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_82.Complete -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadFile_Complete_82);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_82.Error -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadFile_Error_82);
      logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_87.IsOK -=new System.Action<System.Object, System.EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsOK_87);
      logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_87.IsFailed -=new System.Action<System.Object, System.EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsFailed_87);
   }
   /// <summary>
   /// This and the other Instance_ and node-event handlers only copy event data into fields and
   /// forward to the matching Relay_ method, where the flow logic lives.
   /// </summary>
   void Instance_Clicked_0(System.Object o, System.EventArgs e)
   {
      Relay_Clicked_0();
   }
   
   void Instance_uScriptStart_1(System.Object o, System.EventArgs e)
   {
      Relay_uScriptStart_1();
   }
   
   void Instance_uScriptLateStart_1(System.Object o, System.EventArgs e)
   {
      Relay_uScriptLateStart_1();
   }
   
   void Instance_Clicked_2(System.Object o, System.EventArgs e)
   {
      Relay_Clicked_2();
   }
   
   /// <summary>
   /// Refreshes the slider from the progress out field that Load and UpdateProgress write, then
   /// relays. The event args themselves are not read.
   /// </summary>
   void uScriptAct_LoadAssetBundle_Progress_3(System.Object o, System.EventArgs e)
   {
      property_value_Detox_ScriptEditor_Parameter_value_10 = logic_uScriptAct_LoadAssetBundle_progress_3;
   property_value_Detox_ScriptEditor_Parameter_value_10_Set_Refresh();Relay_Progress_3();
   }
   
   /// <summary>
   /// On completion the slider shows the last stored progress before Relay_Complete_3 loads the
   /// start scene.
   /// </summary>
   void uScriptAct_LoadAssetBundle_Complete_3(System.Object o, System.EventArgs e)
   {
      property_value_Detox_ScriptEditor_Parameter_value_10 = logic_uScriptAct_LoadAssetBundle_progress_3;
   property_value_Detox_ScriptEditor_Parameter_value_10_Set_Refresh();Relay_Complete_3();
   }
   
   void uScriptAct_LoadAssetBundle_Error_3(System.Object o, System.EventArgs e)
   {
      property_value_Detox_ScriptEditor_Parameter_value_10 = logic_uScriptAct_LoadAssetBundle_progress_3;
   property_value_Detox_ScriptEditor_Parameter_value_10_Set_Refresh();Relay_Error_3();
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
   
   /// <summary>
   /// The signal string is stored before relaying, because Relay_OnReceiveSignal_45 reads it from
   /// this field and not from the args.
   /// </summary>
   void Instance_OnReceiveSignal_45(System.Object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      event_UnityEngine_GameObject_Signal_45 = e.Signal;
      Relay_OnReceiveSignal_45();
   }
   
   /// <summary>
   /// The event's progress overwrites the shared local_Progress before relaying, so the UI state
   /// call that follows sees this event's value.
   /// </summary>
   void LoadAssetBundles_OnComplete_11(System.Object o, LoadAssetBundles.LogicEventArgs e)
   {
      logic_LoadAssetBundles_Progress_11 = e.Progress;
      local_Progress_System_Single = logic_LoadAssetBundles_Progress_11;
      Relay_OnComplete_11();
   }
   
   /// <summary>
   /// Example: an OnProgress event with Progress 0.6 sets local_Progress to 0.6, and
   /// Relay_Progress_32 then passes {0.6f} to the UI node.
   /// </summary>
   void LoadAssetBundles_OnProgress_11(System.Object o, LoadAssetBundles.LogicEventArgs e)
   {
      logic_LoadAssetBundles_Progress_11 = e.Progress;
      local_Progress_System_Single = logic_LoadAssetBundles_Progress_11;
      Relay_OnProgress_11();
   }
   
   /// <summary>
   /// An error still copies its Progress into local_Progress, so the AfterLoad state call that
   /// follows receives whatever value the failed download last reported.
   /// </summary>
   void LoadAssetBundles_OnError_11(System.Object o, LoadAssetBundles.LogicEventArgs e)
   {
      logic_LoadAssetBundles_Progress_11 = e.Progress;
      local_Progress_System_Single = logic_LoadAssetBundles_Progress_11;
      Relay_OnError_11();
   }
   
   /// <summary>
   /// Copies all ten outputs from the event args into the node fields and then into the local_
   /// fields before relaying. Relay_In_27 and every later step therefore see this result's paths,
   /// whether or not Relay_In_13's own copy has already run.
   /// </summary>
   void uScriptGraph_GetLoadPaths_Out_13(System.Object o, uScriptGraph_GetLoadPaths.LogicEventArgs e)
   {
      logic_uScriptGraph_GetLoadPaths_Project_Directory_13 = e.Project_Directory;
      logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_URL_13 = e.StartScene_Bundle_URL;
      logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_File_13 = e.StartScene_Bundle_File;
      logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_Local_URL_13 = e.StartScene_Bundle_Local_URL;
      logic_uScriptGraph_GetLoadPaths_Desc_URL_13 = e.Desc_URL;
      logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_URL_13 = e.MainScene_Bundle_URL;
      logic_uScriptGraph_GetLoadPaths_Desc_File_13 = e.Desc_File;
      logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_File_13 = e.MainScene_Bundle_File;
      logic_uScriptGraph_GetLoadPaths_Desc_Local_URL_13 = e.Desc_Local_URL;
      logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_Local_URL_13 = e.MainScene_Bundle_Local_URL;
      local_ProjectDirectory_System_String = logic_uScriptGraph_GetLoadPaths_Project_Directory_13;
      local_StartSceneBundleURL_System_String = logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_URL_13;
      local_StartSceneBundleFile_System_String = logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_File_13;
      local_StartSceneBundleLocalURL_System_String = logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_Local_URL_13;
      local_DescURL_System_String = logic_uScriptGraph_GetLoadPaths_Desc_URL_13;
      local_MainSceneBundleURL_System_String = logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_URL_13;
      local_DescFile_System_String = logic_uScriptGraph_GetLoadPaths_Desc_File_13;
      local_MainSceneBundleFile_System_String = logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_File_13;
      local_DescLocalURL_System_String = logic_uScriptGraph_GetLoadPaths_Desc_Local_URL_13;
      local_MainSceneBundleLocalURL_System_String = logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_Local_URL_13;
      Relay_Out_13();
   }
   
   void uScriptGraph_IsProjectDownloaded_Missing_27(System.Object o, uScriptGraph_IsProjectDownloaded.LogicEventArgs e)
   {
      Relay_Missing_27();
   }
   
   void uScriptGraph_IsProjectDownloaded_Exist_27(System.Object o, uScriptGraph_IsProjectDownloaded.LogicEventArgs e)
   {
      Relay_Exist_27();
   }
   
   void uScriptGraph_LauncherUIState_Out_32(System.Object o, uScriptGraph_LauncherUIState.LogicEventArgs e)
   {
      Relay_Out_32();
   }
   
   void uScriptGraph_IsProjectDownloading_IsDownloading_40(System.Object o, uScriptGraph_IsProjectDownloading.LogicEventArgs e)
   {
      Relay_IsDownloading_40();
   }
   
   void uScriptGraph_IsProjectDownloading_IsNotDownloading_40(System.Object o, uScriptGraph_IsProjectDownloading.LogicEventArgs e)
   {
      Relay_IsNotDownloading_40();
   }
   
   void Instance_OnReceiveSignal_59(System.Object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      event_UnityEngine_GameObject_Signal_59 = e.Signal;
      Relay_OnReceiveSignal_59();
   }
   
   void Instance_Clicked_78(System.Object o, System.EventArgs e)
   {
      Relay_Clicked_78();
   }
   
   /// <summary>
   /// Both outcomes copy the node's md5 field into local_StartSceneMD5, but only IsOK goes on to
   /// the comparison.
   /// </summary>
   void uScriptAct_GetMD5FromFile_IsOK_66(System.Object o, System.EventArgs e)
   {
      local_StartSceneMD5_System_String = logic_uScriptAct_GetMD5FromFile_md5_66;
      Relay_IsOK_66();
   }
   
   void uScriptAct_GetMD5FromFile_IsFailed_66(System.Object o, System.EventArgs e)
   {
      local_StartSceneMD5_System_String = logic_uScriptAct_GetMD5FromFile_md5_66;
      Relay_IsFailed_66();
   }
   
   void uScriptAct_LoadFile_Progress_82(System.Object o, System.EventArgs e)
   {
      Relay_Progress_82();
   }
   
   void uScriptAct_LoadFile_Complete_82(System.Object o, System.EventArgs e)
   {
      Relay_Complete_82();
   }
   
   void uScriptAct_LoadFile_Error_82(System.Object o, System.EventArgs e)
   {
      Relay_Error_82();
   }
   
   /// <summary>
   /// Both outcomes store the node's md5Sum as the expected checksum, but only IsOK goes on to hash
   /// the bundle file.
   /// </summary>
   void uScriptAct_GetMD5SumFromDescXML_IsOK_87(System.Object o, System.EventArgs e)
   {
      local_StartSceneMD5Desc_System_String = logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_87;
      Relay_IsOK_87();
   }
   
   void uScriptAct_GetMD5SumFromDescXML_IsFailed_87(System.Object o, System.EventArgs e)
   {
      local_StartSceneMD5Desc_System_String = logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_87;
      Relay_IsFailed_87();
   }
   
   /// <summary>
   /// Download click: the UI goes to its Loading state first, then the project directory is deleted
   /// and, if the delete reports Out, LoadAssetBundles.Load starts. Relay_Clicked_78 runs the same
   /// two steps in the opposite order.
   /// </summary>
   void Relay_Clicked_0()
   {
      Relay_Loading_32();
      Relay_In_44();
   }
   
   /// <summary>
   /// The start event leads nowhere. The startup chain begins at late start instead.
   /// </summary>
   void Relay_uScriptStart_1()
   {
   }
   
   /// <summary>
   /// Late start is the entry point of the startup chain: server choice, then GetLoadPaths, then
   /// IsProjectDownloaded, and then either the download check or the description-file checksum
   /// check.
   /// </summary>
   void Relay_uScriptLateStart_1()
   {
      Relay_In_50();
   }
   
   /// <summary>
   /// Play click: starts loading the start-scene bundle from its local URL and file path, then sets
   /// the AfterPlay UI. The scene itself loads only when the bundle's Complete event reaches
   /// Relay_In_4.
   /// </summary>
   void Relay_Clicked_2()
   {
      Relay_Load_3();
      Relay_AfterPlay_32();
   }
   
   void Relay_Progress_3()
   {
   }
   
   /// <summary>
   /// Only Complete leads on to loading the level. The Progress and Error relays add no steps
   /// beyond the slider refresh done in their handlers.
   /// </summary>
   void Relay_Complete_3()
   {
      Relay_In_4();
   }
   
   void Relay_Error_3()
   {
   }
   
   /// <summary>
   /// Load receives the local file URL and the file path of the start-scene bundle, with managed
   /// fixed at true. The slider gets the initial out progress at once, and setting the flag after
   /// the call makes the next Update start polling.
   /// </summary>
   void Relay_Load_3()
   {
      logic_uScriptAct_LoadAssetBundle_url_3 = local_StartSceneBundleLocalURL_System_String;
      logic_uScriptAct_LoadAssetBundle_path_3 = local_StartSceneBundleFile_System_String;
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.Load( logic_uScriptAct_LoadAssetBundle_url_3, logic_uScriptAct_LoadAssetBundle_path_3, out logic_uScriptAct_LoadAssetBundle_progress_3, out logic_uScriptAct_LoadAssetBundle_assetBundle_3, logic_uScriptAct_LoadAssetBundle_managed_3 );
      logic_uScriptAct_LoadAssetBundle_UpdateProgress_3 = true;
      property_value_Detox_ScriptEditor_Parameter_value_10 = logic_uScriptAct_LoadAssetBundle_progress_3;
      property_value_Detox_ScriptEditor_Parameter_value_10_Set_Refresh();
      
   }
   
   /// <summary>
   /// Poll step run from Update. The flag becomes UpdateProgress's return value, so false stops
   /// later polls, and the slider is refreshed only while the call returns true. For example, polls
   /// returning true at 0.5, true at 0.9, then false show 0.5 and 0.9 and end the polling. Later
   /// values reach the slider only through the Progress, Complete or Error handlers.
   /// </summary>
   void Relay_UpdateProgress_3()
   {
      logic_uScriptAct_LoadAssetBundle_url_3 = local_StartSceneBundleLocalURL_System_String;
      logic_uScriptAct_LoadAssetBundle_path_3 = local_StartSceneBundleFile_System_String;
      logic_uScriptAct_LoadAssetBundle_UpdateProgress_3 = logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_3.UpdateProgress( out logic_uScriptAct_LoadAssetBundle_progress_3, out logic_uScriptAct_LoadAssetBundle_assetBundle_3 );
      if (logic_uScriptAct_LoadAssetBundle_UpdateProgress_3 == true)
      {
         property_value_Detox_ScriptEditor_Parameter_value_10 = logic_uScriptAct_LoadAssetBundle_progress_3;
         property_value_Detox_ScriptEditor_Parameter_value_10_Set_Refresh();
      }
   }
   
   void Relay_Loaded_4()
   {
   }
   
   /// <summary>
   /// Loads StartSceneName with destroyOtherObjects and blockUntilLoaded both true. Its Loaded
   /// relay does nothing further.
   /// </summary>
   void Relay_In_4()
   {
      logic_uScriptAct_LoadLevel_name_4 = StartSceneName;
      logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_4.In( logic_uScriptAct_LoadLevel_name_4, logic_uScriptAct_LoadLevel_destroyOtherObjects_4, logic_uScriptAct_LoadLevel_blockUntilLoaded_4 );
   }
   
   /// <summary>
   /// The GraphEvents node's enable event unloads the saved asset bundle through Relay_In_8. Its
   /// disable and destroy events lead to no step.
   /// </summary>
   void Relay_uScriptEnable_7()
   {
      Relay_In_8();
   }
   
   void Relay_uScriptDisable_7()
   {
   }
   
   void Relay_uScriptDestroy_7()
   {
   }
   
   /// <summary>
   /// Unloads the saved asset bundle. The node's own behaviour decides what counts as saved, and no
   /// arguments are passed.
   /// </summary>
   void Relay_In_8()
   {
      logic_uScriptAct_UnloadSavedAssetBundle_uScriptAct_UnloadSavedAssetBundle_8.In();
   }
   
   /// <summary>
   /// Download finished: the UI switches to Play, and the temporary folder built from local_75 and
   /// Project is removed.
   /// </summary>
   void Relay_OnComplete_11()
   {
      Relay_Play_32();
      Relay_In_74();
   }
   
   /// <summary>
   /// Each progress event refreshes the UI through the Progress state, with the value that the
   /// handler has just stored.
   /// </summary>
   void Relay_OnProgress_11()
   {
      Relay_Progress_32();
   }
   
   /// <summary>
   /// A failed download restores the AfterLoad UI and still removes the temporary folder, the same
   /// cleanup that runs on success.
   /// </summary>
   void Relay_OnError_11()
   {
      Relay_AfterLoad_32();
      Relay_In_74();
   }
   
   /// <summary>
   /// Reached only through IsDownloading in Relay_Loading_11's caller. It stages all current paths
   /// and both expected checksums, calls Loading, and keeps the progress that call returns as the
   /// shared UI progress.
   /// </summary>
   void Relay_Loading_11()
   {
      logic_LoadAssetBundles_DescURL_11 = local_DescURL_System_String;
      logic_LoadAssetBundles_DescFile_11 = local_DescFile_System_String;
      logic_LoadAssetBundles_StartSceneBundleURL_11 = local_StartSceneBundleURL_System_String;
      logic_LoadAssetBundles_StartSceneBundleFile_11 = local_StartSceneBundleFile_System_String;
      logic_LoadAssetBundles_MD5StartScene_11 = local_StartSceneMD5Desc_System_String;
      logic_LoadAssetBundles_MainSceneBundleURL_11 = local_MainSceneBundleURL_System_String;
      logic_LoadAssetBundles_MD5MainScene_11 = local_MainSceneMD5Desc_System_String;
      logic_LoadAssetBundles_MainSceneBundleFile_11 = local_MainSceneBundleFile_System_String;
      logic_LoadAssetBundles_LoadAssetBundles_11.Loading( logic_LoadAssetBundles_DescURL_11, logic_LoadAssetBundles_DescFile_11, logic_LoadAssetBundles_StartSceneBundleURL_11, logic_LoadAssetBundles_StartSceneBundleFile_11, logic_LoadAssetBundles_MD5StartScene_11, logic_LoadAssetBundles_MainSceneBundleURL_11, logic_LoadAssetBundles_MD5MainScene_11, logic_LoadAssetBundles_MainSceneBundleFile_11, out logic_LoadAssetBundles_Progress_11 );
      local_Progress_System_Single = logic_LoadAssetBundles_Progress_11;
   }
   
   /// <summary>
   /// Same staging as Relay_Loading_11 but calls Load. It is reached from Relay_In_44 only after
   /// DeleteFolder has reported Out, so the download starts into a project directory that has just
   /// been removed.
   /// </summary>
   void Relay_Load_11()
   {
      logic_LoadAssetBundles_DescURL_11 = local_DescURL_System_String;
      logic_LoadAssetBundles_DescFile_11 = local_DescFile_System_String;
      logic_LoadAssetBundles_StartSceneBundleURL_11 = local_StartSceneBundleURL_System_String;
      logic_LoadAssetBundles_StartSceneBundleFile_11 = local_StartSceneBundleFile_System_String;
      logic_LoadAssetBundles_MD5StartScene_11 = local_StartSceneMD5Desc_System_String;
      logic_LoadAssetBundles_MainSceneBundleURL_11 = local_MainSceneBundleURL_System_String;
      logic_LoadAssetBundles_MD5MainScene_11 = local_MainSceneMD5Desc_System_String;
      logic_LoadAssetBundles_MainSceneBundleFile_11 = local_MainSceneBundleFile_System_String;
      logic_LoadAssetBundles_LoadAssetBundles_11.Load( logic_LoadAssetBundles_DescURL_11, logic_LoadAssetBundles_DescFile_11, logic_LoadAssetBundles_StartSceneBundleURL_11, logic_LoadAssetBundles_StartSceneBundleFile_11, logic_LoadAssetBundles_MD5StartScene_11, logic_LoadAssetBundles_MainSceneBundleURL_11, logic_LoadAssetBundles_MD5MainScene_11, logic_LoadAssetBundles_MainSceneBundleFile_11, out logic_LoadAssetBundles_Progress_11 );
      local_Progress_System_Single = logic_LoadAssetBundles_Progress_11;
   }
   
   /// <summary>
   /// Paths are ready, so check whether both bundle files exist on disk.
   /// </summary>
   void Relay_Out_13()
   {
      Relay_In_27();
   }
   
   /// <summary>
   /// Wraps local_Server and Project into one-element arrays, {local_Server} and {Project}, and
   /// calls GetLoadPaths. The chain goes on only through the Out event handler, which relays to
   /// Relay_In_27. The copies below repeat what that handler already does.
   /// </summary>
   void Relay_In_13()
   {
      System.Collections.Generic.List<System.Object> logic_uScriptGraph_GetLoadPaths_Server_13_l = new System.Collections.Generic.List<System.Object>();
      logic_uScriptGraph_GetLoadPaths_Server_13_l.Add(local_Server_System_String);
      logic_uScriptGraph_GetLoadPaths_Server_13 = logic_uScriptGraph_GetLoadPaths_Server_13_l.ToArray();
      System.Collections.Generic.List<System.Object> logic_uScriptGraph_GetLoadPaths_Project_13_l = new System.Collections.Generic.List<System.Object>();
      logic_uScriptGraph_GetLoadPaths_Project_13_l.Add(Project);
      logic_uScriptGraph_GetLoadPaths_Project_13 = logic_uScriptGraph_GetLoadPaths_Project_13_l.ToArray();
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_13.In( logic_uScriptGraph_GetLoadPaths_Server_13, logic_uScriptGraph_GetLoadPaths_Project_13, out logic_uScriptGraph_GetLoadPaths_Project_Directory_13, out logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_URL_13, out logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_File_13, out logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_Local_URL_13, out logic_uScriptGraph_GetLoadPaths_Desc_URL_13, out logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_URL_13, out logic_uScriptGraph_GetLoadPaths_Desc_File_13, out logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_File_13, out logic_uScriptGraph_GetLoadPaths_Desc_Local_URL_13, out logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_Local_URL_13 );
      local_ProjectDirectory_System_String = logic_uScriptGraph_GetLoadPaths_Project_Directory_13;
      local_StartSceneBundleURL_System_String = logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_URL_13;
      local_StartSceneBundleFile_System_String = logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_File_13;
      local_StartSceneBundleLocalURL_System_String = logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_Local_URL_13;
      local_DescURL_System_String = logic_uScriptGraph_GetLoadPaths_Desc_URL_13;
      local_MainSceneBundleURL_System_String = logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_URL_13;
      local_DescFile_System_String = logic_uScriptGraph_GetLoadPaths_Desc_File_13;
      local_MainSceneBundleFile_System_String = logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_File_13;
      local_DescLocalURL_System_String = logic_uScriptGraph_GetLoadPaths_Desc_Local_URL_13;
      local_MainSceneBundleLocalURL_System_String = logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_Local_URL_13;
   }
   
   /// <summary>
   /// No local bundles, so ask whether a download of them is running instead of loading anything.
   /// </summary>
   void Relay_Missing_27()
   {
      Relay_In_40();
   }
   
   /// <summary>
   /// Bundles are on disk: show Play, then fetch the description file so that the start-scene
   /// checksum can be checked. A mismatch later moves the UI to its _Update state through
   /// Relay_In_69.
   /// </summary>
   void Relay_Exist_27()
   {
      Relay_Play_32();
      Relay_Load_82();
   }
   
   /// <summary>
   /// The existence check uses the local file paths, while Relay_In_40 checks the server URLs.
   /// </summary>
   void Relay_In_27()
   {
      logic_uScriptGraph_IsProjectDownloaded_StartScene_Bundle_File_27 = local_StartSceneBundleFile_System_String;
      logic_uScriptGraph_IsProjectDownloaded_MainScene_Bundle_File_27 = local_MainSceneBundleFile_System_String;
      logic_uScriptGraph_IsProjectDownloaded_uScriptGraph_IsProjectDownloaded_27.In( logic_uScriptGraph_IsProjectDownloaded_StartScene_Bundle_File_27, logic_uScriptGraph_IsProjectDownloaded_MainScene_Bundle_File_27 );
   }
   
   /// <summary>
   /// Deletion confirmed by signal: the whole project directory is removed and, if DeleteFolder
   /// reports Out, the UI returns to AfterLoad. No download follows on this path, unlike
   /// Relay_In_44.
   /// </summary>
   void Relay_In_30()
   {
      logic_uScriptAct_DeleteFolder_path_30 = local_ProjectDirectory_System_String;
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_30.In( logic_uScriptAct_DeleteFolder_path_30 );
      if ( logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_30.Out == true )
      {
         Relay_AfterLoad_32();
      }
   }
   
   void Relay_Out_32()
   {
   }
   
   /// <summary>
   /// Calls the UI node's WaitProgress entry point. Like every Relay_*_32 method, it first
   /// reconciles each button's subscriptions the same way RegisterForUnityHooks does, so a button
   /// swapped in since the last call gets its handlers here. It then copies each current object
   /// into the node's input fields, wraps local_Progress in a new one-element array, and only then
   /// calls the node.
   /// </summary>
   void Relay_WaitProgress_32()
   {
      if ( ButtonPlay_previous != ButtonPlay  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonPlay_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_2);
            }
         }
         ButtonPlay_previous = ButtonPlay;
         if ( null != ButtonPlay )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_2);
            }
         }
      }
      // The node receives the current ButtonPlay rather than the twin. The two are equal once the
      // block above has run.
      logic_uScriptGraph_LauncherUIState_ButtonPlay_32 = ButtonPlay;
      if ( ImageProgress_previous != ImageProgress || m_RegisteredForEvents == false )
      {
         ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_32 = ImageProgress;
      if ( ButtonDelete_previous != ButtonDelete  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDelete_previous )
         {
            uScript_ReceiveSignal component = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component )
            {
               component.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
         ButtonDelete_previous = ButtonDelete;
         if ( null != ButtonDelete )
         {
            uScript_ReceiveSignal component = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
            if ( null == component )
            {
               component = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component)
            {
               component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_32 = ButtonDelete;
      if ( TextProgress_previous != TextProgress || m_RegisteredForEvents == false )
      {
         TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_32 = TextProgress;
      if ( ButtonUpdate_previous != ButtonUpdate  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonUpdate_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component1 )
            {
               component1.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
         ButtonUpdate_previous = ButtonUpdate;
         if ( null != ButtonUpdate )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
            if ( null == component1 )
            {
               component1 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component1)
            {
               component1.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_32 = ButtonUpdate;
      // A new array is built on every call from the current local_Progress. With local_Progress at
      // 0.3 the node gets {0.3f}.
      System.Collections.Generic.List<System.Single> logic_uScriptGraph_LauncherUIState_ProgressValue_32_l = new System.Collections.Generic.List<System.Single>();
      logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.Add(local_Progress_System_Single);
      logic_uScriptGraph_LauncherUIState_ProgressValue_32 = logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.ToArray();
      if ( ButtonDownload_previous != ButtonDownload  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDownload_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_0);
            }
         }
         ButtonDownload_previous = ButtonDownload;
         if ( null != ButtonDownload )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_0);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_32 = ButtonDownload;
      // WaitControl is passed as the field stands, alongside the objects just staged.
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.WaitProgress( logic_uScriptGraph_LauncherUIState_ButtonPlay_32, logic_uScriptGraph_LauncherUIState_ImageProgress_32, logic_uScriptGraph_LauncherUIState_ButtonDelete_32, logic_uScriptGraph_LauncherUIState_TextProgress_32, logic_uScriptGraph_LauncherUIState_WaitControl_32, logic_uScriptGraph_LauncherUIState_ButtonUpdate_32, logic_uScriptGraph_LauncherUIState_ProgressValue_32, logic_uScriptGraph_LauncherUIState_ButtonDownload_32 );
   }
   
   /// <summary>
   /// AfterLoad state, used after a confirmed delete, a failed description download, a failed
   /// bundle download, or when no download is running. Staging matches Relay_WaitProgress_32.
   /// </summary>
   void Relay_AfterLoad_32()
   {
      if ( ButtonPlay_previous != ButtonPlay  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonPlay_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_2);
            }
         }
         ButtonPlay_previous = ButtonPlay;
         if ( null != ButtonPlay )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_2);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_32 = ButtonPlay;
      if ( ImageProgress_previous != ImageProgress || m_RegisteredForEvents == false )
      {
         ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_32 = ImageProgress;
      if ( ButtonDelete_previous != ButtonDelete  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDelete_previous )
         {
            uScript_ReceiveSignal component = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component )
            {
               component.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
         ButtonDelete_previous = ButtonDelete;
         if ( null != ButtonDelete )
         {
            uScript_ReceiveSignal component = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
            if ( null == component )
            {
               component = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component)
            {
               component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_32 = ButtonDelete;
      if ( TextProgress_previous != TextProgress || m_RegisteredForEvents == false )
      {
         TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_32 = TextProgress;
      if ( ButtonUpdate_previous != ButtonUpdate  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonUpdate_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component1 )
            {
               component1.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
         ButtonUpdate_previous = ButtonUpdate;
         if ( null != ButtonUpdate )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
            if ( null == component1 )
            {
               component1 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component1)
            {
               component1.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_32 = ButtonUpdate;
      System.Collections.Generic.List<System.Single> logic_uScriptGraph_LauncherUIState_ProgressValue_32_l = new System.Collections.Generic.List<System.Single>();
      logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.Add(local_Progress_System_Single);
      logic_uScriptGraph_LauncherUIState_ProgressValue_32 = logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.ToArray();
      if ( ButtonDownload_previous != ButtonDownload  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDownload_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_0);
            }
         }
         ButtonDownload_previous = ButtonDownload;
         if ( null != ButtonDownload )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_0);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_32 = ButtonDownload;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.AfterLoad( logic_uScriptGraph_LauncherUIState_ButtonPlay_32, logic_uScriptGraph_LauncherUIState_ImageProgress_32, logic_uScriptGraph_LauncherUIState_ButtonDelete_32, logic_uScriptGraph_LauncherUIState_TextProgress_32, logic_uScriptGraph_LauncherUIState_WaitControl_32, logic_uScriptGraph_LauncherUIState_ButtonUpdate_32, logic_uScriptGraph_LauncherUIState_ProgressValue_32, logic_uScriptGraph_LauncherUIState_ButtonDownload_32 );
   }
   
   /// <summary>
   /// Loading state, set by the Download and Update clicks and when IsProjectDownloading reports a
   /// running download. Staging matches Relay_WaitProgress_32.
   /// </summary>
   void Relay_Loading_32()
   {
      if ( ButtonPlay_previous != ButtonPlay  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonPlay_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_2);
            }
         }
         ButtonPlay_previous = ButtonPlay;
         if ( null != ButtonPlay )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_2);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_32 = ButtonPlay;
      if ( ImageProgress_previous != ImageProgress || m_RegisteredForEvents == false )
      {
         ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_32 = ImageProgress;
      if ( ButtonDelete_previous != ButtonDelete  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDelete_previous )
         {
            uScript_ReceiveSignal component = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component )
            {
               component.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
         ButtonDelete_previous = ButtonDelete;
         if ( null != ButtonDelete )
         {
            uScript_ReceiveSignal component = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
            if ( null == component )
            {
               component = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component)
            {
               component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_32 = ButtonDelete;
      if ( TextProgress_previous != TextProgress || m_RegisteredForEvents == false )
      {
         TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_32 = TextProgress;
      if ( ButtonUpdate_previous != ButtonUpdate  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonUpdate_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component1 )
            {
               component1.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
         ButtonUpdate_previous = ButtonUpdate;
         if ( null != ButtonUpdate )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
            if ( null == component1 )
            {
               component1 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component1)
            {
               component1.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_32 = ButtonUpdate;
      System.Collections.Generic.List<System.Single> logic_uScriptGraph_LauncherUIState_ProgressValue_32_l = new System.Collections.Generic.List<System.Single>();
      logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.Add(local_Progress_System_Single);
      logic_uScriptGraph_LauncherUIState_ProgressValue_32 = logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.ToArray();
      if ( ButtonDownload_previous != ButtonDownload  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDownload_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_0);
            }
         }
         ButtonDownload_previous = ButtonDownload;
         if ( null != ButtonDownload )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_0);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_32 = ButtonDownload;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.Loading( logic_uScriptGraph_LauncherUIState_ButtonPlay_32, logic_uScriptGraph_LauncherUIState_ImageProgress_32, logic_uScriptGraph_LauncherUIState_ButtonDelete_32, logic_uScriptGraph_LauncherUIState_TextProgress_32, logic_uScriptGraph_LauncherUIState_WaitControl_32, logic_uScriptGraph_LauncherUIState_ButtonUpdate_32, logic_uScriptGraph_LauncherUIState_ProgressValue_32, logic_uScriptGraph_LauncherUIState_ButtonDownload_32 );
   }
   
   /// <summary>
   /// Play state, set when bundles already exist on disk and when a download completes. Staging
   /// matches Relay_WaitProgress_32.
   /// </summary>
   void Relay_Play_32()
   {
      if ( ButtonPlay_previous != ButtonPlay  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonPlay_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_2);
            }
         }
         ButtonPlay_previous = ButtonPlay;
         if ( null != ButtonPlay )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_2);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_32 = ButtonPlay;
      if ( ImageProgress_previous != ImageProgress || m_RegisteredForEvents == false )
      {
         ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_32 = ImageProgress;
      if ( ButtonDelete_previous != ButtonDelete  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDelete_previous )
         {
            uScript_ReceiveSignal component = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component )
            {
               component.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
         ButtonDelete_previous = ButtonDelete;
         if ( null != ButtonDelete )
         {
            uScript_ReceiveSignal component = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
            if ( null == component )
            {
               component = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component)
            {
               component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_32 = ButtonDelete;
      if ( TextProgress_previous != TextProgress || m_RegisteredForEvents == false )
      {
         TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_32 = TextProgress;
      if ( ButtonUpdate_previous != ButtonUpdate  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonUpdate_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component1 )
            {
               component1.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
         ButtonUpdate_previous = ButtonUpdate;
         if ( null != ButtonUpdate )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
            if ( null == component1 )
            {
               component1 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component1)
            {
               component1.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_32 = ButtonUpdate;
      System.Collections.Generic.List<System.Single> logic_uScriptGraph_LauncherUIState_ProgressValue_32_l = new System.Collections.Generic.List<System.Single>();
      logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.Add(local_Progress_System_Single);
      logic_uScriptGraph_LauncherUIState_ProgressValue_32 = logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.ToArray();
      if ( ButtonDownload_previous != ButtonDownload  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDownload_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_0);
            }
         }
         ButtonDownload_previous = ButtonDownload;
         if ( null != ButtonDownload )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_0);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_32 = ButtonDownload;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.Play( logic_uScriptGraph_LauncherUIState_ButtonPlay_32, logic_uScriptGraph_LauncherUIState_ImageProgress_32, logic_uScriptGraph_LauncherUIState_ButtonDelete_32, logic_uScriptGraph_LauncherUIState_TextProgress_32, logic_uScriptGraph_LauncherUIState_WaitControl_32, logic_uScriptGraph_LauncherUIState_ButtonUpdate_32, logic_uScriptGraph_LauncherUIState_ProgressValue_32, logic_uScriptGraph_LauncherUIState_ButtonDownload_32 );
   }
   
   /// <summary>
   /// AfterPlay state, set right after Play starts the bundle load. Staging matches
   /// Relay_WaitProgress_32.
   /// </summary>
   void Relay_AfterPlay_32()
   {
      if ( ButtonPlay_previous != ButtonPlay  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonPlay_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_2);
            }
         }
         ButtonPlay_previous = ButtonPlay;
         if ( null != ButtonPlay )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_2);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_32 = ButtonPlay;
      if ( ImageProgress_previous != ImageProgress || m_RegisteredForEvents == false )
      {
         ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_32 = ImageProgress;
      if ( ButtonDelete_previous != ButtonDelete  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDelete_previous )
         {
            uScript_ReceiveSignal component = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component )
            {
               component.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
         ButtonDelete_previous = ButtonDelete;
         if ( null != ButtonDelete )
         {
            uScript_ReceiveSignal component = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
            if ( null == component )
            {
               component = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component)
            {
               component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_32 = ButtonDelete;
      if ( TextProgress_previous != TextProgress || m_RegisteredForEvents == false )
      {
         TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_32 = TextProgress;
      if ( ButtonUpdate_previous != ButtonUpdate  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonUpdate_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component1 )
            {
               component1.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
         ButtonUpdate_previous = ButtonUpdate;
         if ( null != ButtonUpdate )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
            if ( null == component1 )
            {
               component1 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component1)
            {
               component1.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_32 = ButtonUpdate;
      System.Collections.Generic.List<System.Single> logic_uScriptGraph_LauncherUIState_ProgressValue_32_l = new System.Collections.Generic.List<System.Single>();
      logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.Add(local_Progress_System_Single);
      logic_uScriptGraph_LauncherUIState_ProgressValue_32 = logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.ToArray();
      if ( ButtonDownload_previous != ButtonDownload  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDownload_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_0);
            }
         }
         ButtonDownload_previous = ButtonDownload;
         if ( null != ButtonDownload )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_0);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_32 = ButtonDownload;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.AfterPlay( logic_uScriptGraph_LauncherUIState_ButtonPlay_32, logic_uScriptGraph_LauncherUIState_ImageProgress_32, logic_uScriptGraph_LauncherUIState_ButtonDelete_32, logic_uScriptGraph_LauncherUIState_TextProgress_32, logic_uScriptGraph_LauncherUIState_WaitControl_32, logic_uScriptGraph_LauncherUIState_ButtonUpdate_32, logic_uScriptGraph_LauncherUIState_ProgressValue_32, logic_uScriptGraph_LauncherUIState_ButtonDownload_32 );
   }
   
   /// <summary>
   /// Progress state, set on each OnProgress event from LoadAssetBundles. The array carries the
   /// value the handler has just stored, and staging matches Relay_WaitProgress_32.
   /// </summary>
   void Relay_Progress_32()
   {
      if ( ButtonPlay_previous != ButtonPlay  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonPlay_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_2);
            }
         }
         ButtonPlay_previous = ButtonPlay;
         if ( null != ButtonPlay )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_2);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_32 = ButtonPlay;
      if ( ImageProgress_previous != ImageProgress || m_RegisteredForEvents == false )
      {
         ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_32 = ImageProgress;
      if ( ButtonDelete_previous != ButtonDelete  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDelete_previous )
         {
            uScript_ReceiveSignal component = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component )
            {
               component.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
         ButtonDelete_previous = ButtonDelete;
         if ( null != ButtonDelete )
         {
            uScript_ReceiveSignal component = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
            if ( null == component )
            {
               component = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component)
            {
               component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_32 = ButtonDelete;
      if ( TextProgress_previous != TextProgress || m_RegisteredForEvents == false )
      {
         TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_32 = TextProgress;
      if ( ButtonUpdate_previous != ButtonUpdate  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonUpdate_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component1 )
            {
               component1.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
         ButtonUpdate_previous = ButtonUpdate;
         if ( null != ButtonUpdate )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
            if ( null == component1 )
            {
               component1 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component1)
            {
               component1.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_32 = ButtonUpdate;
      System.Collections.Generic.List<System.Single> logic_uScriptGraph_LauncherUIState_ProgressValue_32_l = new System.Collections.Generic.List<System.Single>();
      logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.Add(local_Progress_System_Single);
      logic_uScriptGraph_LauncherUIState_ProgressValue_32 = logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.ToArray();
      if ( ButtonDownload_previous != ButtonDownload  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDownload_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_0);
            }
         }
         ButtonDownload_previous = ButtonDownload;
         if ( null != ButtonDownload )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_0);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_32 = ButtonDownload;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32.Progress( logic_uScriptGraph_LauncherUIState_ButtonPlay_32, logic_uScriptGraph_LauncherUIState_ImageProgress_32, logic_uScriptGraph_LauncherUIState_ButtonDelete_32, logic_uScriptGraph_LauncherUIState_TextProgress_32, logic_uScriptGraph_LauncherUIState_WaitControl_32, logic_uScriptGraph_LauncherUIState_ButtonUpdate_32, logic_uScriptGraph_LauncherUIState_ProgressValue_32, logic_uScriptGraph_LauncherUIState_ButtonDownload_32 );
   }
   
   /// <summary>
   /// _Update state, set only when the start-scene checksum on disk differs from the one in the
   /// description file. Staging matches Relay_WaitProgress_32.
   /// </summary>
   void Relay__Update_32()
   {
      if ( ButtonPlay_previous != ButtonPlay  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonPlay_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_2);
            }
         }
         ButtonPlay_previous = ButtonPlay;
         if ( null != ButtonPlay )
         {
            uScript_uGUIButtonClickEvent component = ButtonPlay.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonPlay.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_2);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonPlay_32 = ButtonPlay;
      if ( ImageProgress_previous != ImageProgress || m_RegisteredForEvents == false )
      {
         ImageProgress_previous = ImageProgress;
      }
      logic_uScriptGraph_LauncherUIState_ImageProgress_32 = ImageProgress;
      if ( ButtonDelete_previous != ButtonDelete  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDelete_previous )
         {
            uScript_ReceiveSignal component = ButtonDelete_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component )
            {
               component.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
         ButtonDelete_previous = ButtonDelete;
         if ( null != ButtonDelete )
         {
            uScript_ReceiveSignal component = ButtonDelete.GetComponent<uScript_ReceiveSignal>();
            if ( null == component )
            {
               component = ButtonDelete.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component)
            {
               component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_45);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDelete_32 = ButtonDelete;
      if ( TextProgress_previous != TextProgress || m_RegisteredForEvents == false )
      {
         TextProgress_previous = TextProgress;
      }
      logic_uScriptGraph_LauncherUIState_TextProgress_32 = TextProgress;
      if ( ButtonUpdate_previous != ButtonUpdate  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonUpdate_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate_previous.GetComponent<uScript_ReceiveSignal>();
            if ( null != component1 )
            {
               component1.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
         ButtonUpdate_previous = ButtonUpdate;
         if ( null != ButtonUpdate )
         {
            uScript_uGUIButtonClickEvent component = ButtonUpdate.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonUpdate.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_78);
            }
            uScript_ReceiveSignal component1 = ButtonUpdate.GetComponent<uScript_ReceiveSignal>();
            if ( null == component1 )
            {
               component1 = ButtonUpdate.AddComponent<uScript_ReceiveSignal>();
            }
            if ( null != component1)
            {
               component1.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_59);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonUpdate_32 = ButtonUpdate;
      System.Collections.Generic.List<System.Single> logic_uScriptGraph_LauncherUIState_ProgressValue_32_l = new System.Collections.Generic.List<System.Single>();
      logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.Add(local_Progress_System_Single);
      logic_uScriptGraph_LauncherUIState_ProgressValue_32 = logic_uScriptGraph_LauncherUIState_ProgressValue_32_l.ToArray();
      if ( ButtonDownload_previous != ButtonDownload  || m_RegisteredForEvents == false )
      {
         if ( null != ButtonDownload_previous )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload_previous.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null != component )
            {
               component.Clicked -= new System.EventHandler(Instance_Clicked_0);
            }
         }
         ButtonDownload_previous = ButtonDownload;
         if ( null != ButtonDownload )
         {
            uScript_uGUIButtonClickEvent component = ButtonDownload.GetComponent<uScript_uGUIButtonClickEvent>();
            if ( null == component )
            {
               component = ButtonDownload.AddComponent<uScript_uGUIButtonClickEvent>();
            }
            if ( null != component)
            {
               component.Clicked += new System.EventHandler(Instance_Clicked_0);
            }
         }
      }
      logic_uScriptGraph_LauncherUIState_ButtonDownload_32 = ButtonDownload;
      logic_uScriptGraph_LauncherUIState_uScriptGraph_LauncherUIState_32._Update( logic_uScriptGraph_LauncherUIState_ButtonPlay_32, logic_uScriptGraph_LauncherUIState_ImageProgress_32, logic_uScriptGraph_LauncherUIState_ButtonDelete_32, logic_uScriptGraph_LauncherUIState_TextProgress_32, logic_uScriptGraph_LauncherUIState_WaitControl_32, logic_uScriptGraph_LauncherUIState_ButtonUpdate_32, logic_uScriptGraph_LauncherUIState_ProgressValue_32, logic_uScriptGraph_LauncherUIState_ButtonDownload_32 );
   }
   
   /// <summary>
   /// A download for these URLs is running: show Loading and call LoadAssetBundles.Loading with the
   /// current paths.
   /// </summary>
   void Relay_IsDownloading_40()
   {
      Relay_Loading_32();
      Relay_Loading_11();
   }
   
   /// <summary>
   /// Nothing is on disk and nothing is downloading, so the UI shows AfterLoad.
   /// </summary>
   void Relay_IsNotDownloading_40()
   {
      Relay_AfterLoad_32();
   }
   
   /// <summary>
   /// Checks the server URLs of both bundles, not the local files used by Relay_In_27.
   /// </summary>
   void Relay_In_40()
   {
      logic_uScriptGraph_IsProjectDownloading_StartScene_Bundle_URL_40 = local_StartSceneBundleURL_System_String;
      logic_uScriptGraph_IsProjectDownloading_MainScene_Bundle_URL_40 = local_MainSceneBundleURL_System_String;
      logic_uScriptGraph_IsProjectDownloading_uScriptGraph_IsProjectDownloading_40.In( logic_uScriptGraph_IsProjectDownloading_StartScene_Bundle_URL_40, logic_uScriptGraph_IsProjectDownloading_MainScene_Bundle_URL_40 );
   }
   
   /// <summary>
   /// Shared by the Download and Update clicks and by Relay_In_60. It deletes the project
   /// directory, then starts a fresh LoadAssetBundles.Load only if DeleteFolder's Out is true after
   /// the call, so a delete that does not report Out starts no download.
   /// </summary>
   void Relay_In_44()
   {
      logic_uScriptAct_DeleteFolder_path_44 = local_ProjectDirectory_System_String;
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_44.In( logic_uScriptAct_DeleteFolder_path_44 );
      if ( logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_44.Out == true )
      {
         Relay_Load_11();
      }
   }
   
   /// <summary>
   /// The stored signal becomes the first operand for the comparison with OKDelete.
   /// </summary>
   void Relay_OnReceiveSignal_45()
   {
      local_46_System_String = event_UnityEngine_GameObject_Signal_45;
      Relay_In_47();
   }
   
   /// <summary>
   /// The signal must compare Same with OKDelete. For example, OKDelete runs Relay_In_30 and
   /// deletes the project, while any other string, such as an empty signal, does nothing.
   /// </summary>
   void Relay_In_47()
   {
      logic_uScriptCon_CompareString_A_47 = local_46_System_String;
      logic_uScriptCon_CompareString_uScriptCon_CompareString_47.In( logic_uScriptCon_CompareString_A_47, logic_uScriptCon_CompareString_B_47 );
      // when the logic node calls its Same output, pass execution to the Relay_In_30 method
      if ( logic_uScriptCon_CompareString_uScriptCon_CompareString_47.Same == true )
      {
         Relay_In_30();
      }
   }
   
   /// <summary>
   /// Both output flags are read after In and tested separately, and each flag that is true runs
   /// its own branch. With RALLAZA_DALTALIA true, the True output runs Relay_In_52 and
   /// Server_RALLAZA is used.
   /// </summary>
   void Relay_In_50()
   {
      logic_uScriptCon_CompareBool_Bool_50 = RALLAZA_DALTALIA;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_50.In( logic_uScriptCon_CompareBool_Bool_50 );
      bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_50.True;
      bool test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_50.False;
      if ( test_0 == true )
      {
         Relay_In_52();
      }
      if ( test_1 == true )
      {
         Relay_In_56();
      }
   }
   
   /// <summary>
   /// local_Server is assigned from the out value before the Out check, and GetLoadPaths runs only
   /// when the node reports Out.
   /// </summary>
   void Relay_In_52()
   {
      logic_uScriptAct_SetString_Value_52 = Server_RALLAZA;
      logic_uScriptAct_SetString_uScriptAct_SetString_52.In( logic_uScriptAct_SetString_Value_52, logic_uScriptAct_SetString_ToUpperCase_52, logic_uScriptAct_SetString_ToLowerCase_52, logic_uScriptAct_SetString_TrimWhitespace_52, out logic_uScriptAct_SetString_Target_52 );
      local_Server_System_String = logic_uScriptAct_SetString_Target_52;
      if ( logic_uScriptAct_SetString_uScriptAct_SetString_52.Out == true )
      {
         Relay_In_13();
      }
   }
   
   /// <summary>
   /// Mirror of Relay_In_52 for Server_DALTALIA, taken when CompareBool reports False.
   /// </summary>
   void Relay_In_56()
   {
      logic_uScriptAct_SetString_Value_56 = Server_DALTALIA;
      logic_uScriptAct_SetString_uScriptAct_SetString_56.In( logic_uScriptAct_SetString_Value_56, logic_uScriptAct_SetString_ToUpperCase_56, logic_uScriptAct_SetString_ToLowerCase_56, logic_uScriptAct_SetString_TrimWhitespace_56, out logic_uScriptAct_SetString_Target_56 );
      local_Server_System_String = logic_uScriptAct_SetString_Target_56;
      if ( logic_uScriptAct_SetString_uScriptAct_SetString_56.Out == true )
      {
         Relay_In_13();
      }
   }
   
   /// <summary>
   /// Only records the update button's signal. Relay_In_60 performs the comparison.
   /// </summary>
   void Relay_OnReceiveSignal_59()
   {
      local_61_System_String = event_UnityEngine_GameObject_Signal_59;
   }
   
   /// <summary>
   /// Compares the recorded update-button signal with OKDelete and, on a match, runs the
   /// delete-and-download path of Relay_In_44.
   /// </summary>
   void Relay_In_60()
   {
      logic_uScriptCon_CompareString_A_60 = local_61_System_String;
      logic_uScriptCon_CompareString_uScriptCon_CompareString_60.In( logic_uScriptCon_CompareString_A_60, logic_uScriptCon_CompareString_B_60 );
      // when the logic node calls its Same output, pass execution to the Relay_In_44 method
      if ( logic_uScriptCon_CompareString_uScriptCon_CompareString_60.Same == true )
      {
         Relay_In_44();
      }
   }
   
   /// <summary>
   /// Actual checksum computed, so compare it with the expected one.
   /// </summary>
   void Relay_IsOK_66()
   {
      Relay_In_69();
   }
   
   void Relay_IsFailed_66()
   {
   }
   
   /// <summary>
   /// Hashes the start-scene bundle file on disk. The IsOK and IsFailed handlers copy the same md5
   /// field, and only IsOK continues to Relay_In_69.
   /// </summary>
   void Relay_In_66()
   {
      logic_uScriptAct_GetMD5FromFile_path_66 = local_StartSceneBundleFile_System_String;
      logic_uScriptAct_GetMD5FromFile_uScriptAct_GetMD5FromFile_66.In( logic_uScriptAct_GetMD5FromFile_path_66, out logic_uScriptAct_GetMD5FromFile_md5_66 );
      local_StartSceneMD5_System_String = logic_uScriptAct_GetMD5FromFile_md5_66;
   }
   
   /// <summary>
   /// A mismatch between the disk checksum and the one in the description file runs
   /// Relay__Update_32. Equal values run nothing, so the Play state set earlier by Relay_Exist_27
   /// remains. For example, A against B moves the UI to _Update, while A against A leaves it on
   /// Play.
   /// </summary>
   void Relay_In_69()
   {
      logic_uScriptCon_CompareString_A_69 = local_StartSceneMD5_System_String;
      logic_uScriptCon_CompareString_B_69 = local_StartSceneMD5Desc_System_String;
      logic_uScriptCon_CompareString_uScriptCon_CompareString_69.In( logic_uScriptCon_CompareString_A_69, logic_uScriptCon_CompareString_B_69 );
      // when the logic node calls its Different output, pass execution to the Relay__Update_32 method
      if ( logic_uScriptCon_CompareString_uScriptCon_CompareString_69.Different == true )
      {
         Relay__Update_32();
      }
   }
   
   /// <summary>
   /// Deletes the folder named by local_76, the concatenation result. Through Relay_In_74 it runs
   /// after both successful and failed bundle downloads.
   /// </summary>
   void Relay_In_72()
   {
      logic_uScriptAct_DeleteFolder_path_72 = local_76_System_String;
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_72.In( logic_uScriptAct_DeleteFolder_path_72 );
   }
   
   /// <summary>
   /// A and B are the one-element arrays {local_75} and {Project}, joined with an empty separator.
   /// The result goes to local_76 and, when Out is true, Relay_In_72 deletes that folder.
   /// </summary>
   void Relay_In_74()
   {
      System.Collections.Generic.List<System.Object> logic_uScriptAct_Concatenate_A_74_l = new System.Collections.Generic.List<System.Object>();
      logic_uScriptAct_Concatenate_A_74_l.Add(local_75_System_String);
      logic_uScriptAct_Concatenate_A_74 = logic_uScriptAct_Concatenate_A_74_l.ToArray();
      System.Collections.Generic.List<System.Object> logic_uScriptAct_Concatenate_B_74_l = new System.Collections.Generic.List<System.Object>();
      logic_uScriptAct_Concatenate_B_74_l.Add(Project);
      logic_uScriptAct_Concatenate_B_74 = logic_uScriptAct_Concatenate_B_74_l.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_74.In( logic_uScriptAct_Concatenate_A_74, logic_uScriptAct_Concatenate_B_74, logic_uScriptAct_Concatenate_Separator_74, out logic_uScriptAct_Concatenate_Result_74 );
      local_76_System_String = logic_uScriptAct_Concatenate_Result_74;
      if ( logic_uScriptAct_Concatenate_uScriptAct_Concatenate_74.Out == true )
      {
         Relay_In_72();
      }
   }
   
   /// <summary>
   /// Update click: the delete-and-download path starts before the UI is set to Loading, the
   /// reverse of the order in Relay_Clicked_0.
   /// </summary>
   void Relay_Clicked_78()
   {
      Relay_In_44();
      Relay_Loading_32();
   }
   
   void Relay_Progress_82()
   {
   }
   
   /// <summary>
   /// Description file downloaded, so read the expected start-scene checksum from it.
   /// </summary>
   void Relay_Complete_82()
   {
      Relay_In_87();
   }
   
   /// <summary>
   /// A failed description download sets AfterLoad, replacing the Play state that Relay_Exist_27
   /// showed.
   /// </summary>
   void Relay_Error_82()
   {
      Relay_AfterLoad_32();
   }
   
   /// <summary>
   /// Fetches the description file from local_DescURL into local_DescFile, with URL checking and
   /// server date off and no expected md5. The flag set afterwards makes Update poll this download.
   /// </summary>
   void Relay_Load_82()
   {
      logic_uScriptAct_LoadFile_url_82 = local_DescURL_System_String;
      logic_uScriptAct_LoadFile_path_82 = local_DescFile_System_String;
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_82.Load( logic_uScriptAct_LoadFile_url_82, logic_uScriptAct_LoadFile_path_82, logic_uScriptAct_LoadFile_checkURL_82, logic_uScriptAct_LoadFile_getDateFromServer_82, logic_uScriptAct_LoadFile_md5Sum_82, out logic_uScriptAct_LoadFile_progress_82 );
      logic_uScriptAct_LoadFile_UpdateProgress_82 = true;
   }
   
   /// <summary>
   /// Poll step run from Update. Only its return value matters here, since the progress out value
   /// feeds no UI state.
   /// </summary>
   void Relay_UpdateProgress_82()
   {
      logic_uScriptAct_LoadFile_url_82 = local_DescURL_System_String;
      logic_uScriptAct_LoadFile_path_82 = local_DescFile_System_String;
      logic_uScriptAct_LoadFile_UpdateProgress_82 = logic_uScriptAct_LoadFile_uScriptAct_LoadFile_82.UpdateProgress( out logic_uScriptAct_LoadFile_progress_82 );
      if (logic_uScriptAct_LoadFile_UpdateProgress_82 == true)
      {
      }
   }
   
   /// <summary>
   /// Expected checksum found, so compute the actual one from the bundle file.
   /// </summary>
   void Relay_IsOK_87()
   {
      Relay_In_66();
   }
   
   void Relay_IsFailed_87()
   {
   }
   
   /// <summary>
   /// Looks up the entry named by local_89 in the downloaded description file. The result lands in
   /// local_StartSceneMD5Desc, which the IsOK and IsFailed handlers also set, and only IsOK
   /// continues.
   /// </summary>
   void Relay_In_87()
   {
      logic_uScriptAct_GetMD5SumFromDescXML_path_87 = local_DescFile_System_String;
      logic_uScriptAct_GetMD5SumFromDescXML_name_87 = local_89_System_String;
      logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_87.In( logic_uScriptAct_GetMD5SumFromDescXML_path_87, logic_uScriptAct_GetMD5SumFromDescXML_name_87, out logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_87 );
      local_StartSceneMD5Desc_System_String = logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_87;
   }
   
   
}

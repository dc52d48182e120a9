/*
 * Runs a startup chain that picks a server, works out download paths, fetches a description file,
 * checks or re-downloads a start-scene asset bundle, loads that bundle and finally loads a scene
 * by name. Control starts when the uScript_Global component on
 * uScript_MasterComponent.LatestMaster raises uScriptLateStart. From there each Relay_ method
 * fills a node's input fields, calls the node, and then either calls the next Relay_ directly or
 * waits for that node's event. The event handler copies the node's outputs into the shared local_
 * fields before relaying on, so each step reads paths and the MD5 sum written by an earlier step.
 * The asynchronous nodes (the bundle load, both file loads and the scene load) are polled from
 * Update while their UpdateProgress flag stays true, and the start-scene download's progress is
 * pushed to a UI Slider on SliderProgress.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// The lifecycle methods below forward Awake, Start, OnEnable, OnDisable, Update and OnDestroy only
/// to the nested GetLoadPaths and CheckFilesMD5 graphs. Event wiring for every other node is done
/// in Awake and undone in OnDestroy, so Awake has to run before any chain step fires, or node
/// events reach no handler.
/// </summary>
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class uScriptGraph_LauncherStart : uScriptLogic
{
   /// <summary>
   /// Stored by SetParent and handed to every child node. Nothing else in this class reads it.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until Start or OnEnable finishes, and set back to false by OnDisable. While it is
   /// false, SyncEventListeners re-subscribes and SyncUnityHooks repeats the slider lookup even if
   /// earlier results are still held.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Latest bundle reported by the LoadAssetBundle node. It is refreshed on Load, on each
   /// successful poll and in every LoadAssetBundle event handler, so Relay_In_122 tags whatever the
   /// node last returned.
   /// </summary>
   private AssetBundle local_56_UnityEngine_AssetBundle = (AssetBundle)null;
   /// <summary>
   /// Read once, in Relay_In_14. True routes the chain through Server_RALLAZA; false routes it
   /// through Server_DALTALIA.
   /// </summary>
   public bool RALLAZA_DALTALIA ;
   /// <summary>
   /// Holder of the UI Slider used for download progress and visibility. If it is still null when
   /// SyncUnityHooks runs, it is looked up by object name.
   /// </summary>
   public UnityEngine.GameObject SliderProgress ;
   /// <summary>
   /// Sent to GetLoadPaths as a one-element array. It is also appended, with an empty separator, to
   /// the temporary-folder prefix in both Concatenate steps, so changing it moves every derived
   /// path.
   /// </summary>
   public string Project  = "chudov";
   public string Server_RALLAZA  = "http://museum-files.example/files/models/test_mobile/1.1.0/";
   public string Server_DALTALIA  = "http://studio-builds.example/projects/rallaza/release/";
   /// <summary>
   /// Scene name passed to the LoadScene node, together with a fixed index of 0, after the bundle
   /// has been tagged.
   /// </summary>
   public string StartSceneName  = "Start_scene_Chudov";
   /// <summary>
   /// Prefix used as part A of the Concatenate step that runs after a successful start-scene
   /// download. The text is passed through unchanged, and any token in it is left for the
   /// Concatenate node to handle.
   /// </summary>
   private string local_35_System_String = "($temppath)/rallaza_temp/";
   /// <summary>
   /// Receives the Concatenate result in Relay_In_34. That folder is then deleted by Relay_In_33.
   /// </summary>
   private string local_37_System_String = (string)"";
   /// <summary>
   /// Prefix used as part A of the Concatenate step that runs after a failed start-scene download.
   /// </summary>
   private string local_53_System_String = "($temppath)/rallaza_temp/";
   /// <summary>
   /// Receives the Concatenate result in Relay_In_52. Relay_In_50 deletes that folder.
   /// </summary>
   private string local_54_System_String = (string)"";
   private string local_DescFile_System_String = (string)"";
   private string local_DescURL_System_String = (string)"";
   /// <summary>
   /// Empty until Relay_In_48 reads the sum from the description file. When the description
   /// download fails, the chain goes on with whatever value is already here, which is empty on the
   /// first run.
   /// </summary>
   private string local_MD5Sum_System_String = (string)"";
   /// <summary>
   /// Replaced by the GetLoadPaths output before anything reads it. Relay_In_12 deletes this whole
   /// directory before a fresh download.
   /// </summary>
   private string local_ProjectDirectory_System_String = "C:/Users/User/AppData/LocalLow/Daltalia/______________________ __________ ______________________ _ ______________________/chudov";
   /// <summary>
   /// Overwritten by Relay_In_16 or Relay_In_20 before Relay_In_4 passes it to GetLoadPaths, so
   /// this starting value only shows if that step is skipped.
   /// </summary>
   private string local_Server_System_String = "http://studio-builds.example/projects/rallaza/release/";
   private string local_StartSceneBundleFile_System_String = (string)"";
   /// <summary>
   /// Replaced by GetLoadPaths output. LoadAssetBundle reads the bundle from this local URL, not
   /// from the server URL.
   /// </summary>
   private string local_StartSceneBundleLocalURL_System_String = "file:///C:/Users/User/AppData/LocalLow/Daltalia/______________________ __________ ______________________ _ ______________________/chudov/start_scene.ab";
   private string local_StartSceneBundleURL_System_String = "http://studio-builds.example/projects/rallaza/release/muarlauncher/ios/start_scene.ab";
   private GameObject SliderProgress_previous = null;
   /// <summary>
   /// Progress output of the bundle load. It is filled on Load and on each poll, but nothing here
   /// pushes it to the slider.
   /// </summary>
   private float logic_uScriptAct_LoadAssetBundle_progress_1 = (float)0;
   private uScriptAct_LoadAssetBundle logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1 = new uScriptAct_LoadAssetBundle( );
   private string logic_uScriptAct_LoadAssetBundle_url_1 = (string)"";
   private string logic_uScriptAct_LoadAssetBundle_path_1 = (string)"";
   private AssetBundle logic_uScriptAct_LoadAssetBundle_assetBundle_1 = (AssetBundle)null;
   /// <summary>
   /// Passed as the managed argument of every LoadAssetBundle.Load call. It stays false because
   /// nothing here changes it.
   /// </summary>
   private bool logic_uScriptAct_LoadAssetBundle_managed_1 = (bool)false;
   /// <summary>
   /// Set true when the bundle load starts, then replaced by each UpdateProgress result. Update
   /// keeps polling until that result is false.
   /// </summary>
   private bool logic_uScriptAct_LoadAssetBundle_UpdateProgress_1 = (bool)false;
   private string logic_uScriptGraph_GetLoadPaths_Project_Directory_4 = (string)"";
   private string logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_URL_4 = (string)"";
   private string logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_File_4 = (string)"";
   private string logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_Local_URL_4 = (string)"";
   private string logic_uScriptGraph_GetLoadPaths_Desc_URL_4 = (string)"";
   private string logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_URL_4 = (string)"";
   private string logic_uScriptGraph_GetLoadPaths_Desc_File_4 = (string)"";
   private string logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_File_4 = (string)"";
   private string logic_uScriptGraph_GetLoadPaths_Desc_Local_URL_4 = (string)"";
   private string logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_Local_URL_4 = (string)"";
   private uScriptGraph_GetLoadPaths logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_4 = new uScriptGraph_GetLoadPaths( );
   /// <summary>
   /// GetLoadPaths takes object arrays. Relay_In_4 rebuilds both arrays on every call, each holding
   /// exactly one value.
   /// </summary>
   private object[] logic_uScriptGraph_GetLoadPaths_Server_4 = new object[] {};
   private object[] logic_uScriptGraph_GetLoadPaths_Project_4 = new object[] {};
   private string logic_uScriptAct_DeleteFolder_path_12 = (string)"";
   private bool logic_uScriptAct_DeleteFolder_Out_12 = true;
   private uScriptAct_DeleteFolder logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_12 = new uScriptAct_DeleteFolder( );
   private bool logic_uScriptCon_CompareBool_Bool_14 = (bool)true;
   /// <summary>
   /// Both this and the next flag are true, so Relay_In_14 follows the True output into Relay_In_16
   /// and the False output into Relay_In_20.
   /// </summary>
   private bool logic_uScriptCon_CompareBool_True_14 = true;
   private bool logic_uScriptCon_CompareBool_False_14 = true;
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_14 = new uScriptCon_CompareBool( );
   private string logic_uScriptAct_SetString_Value_16 = (string)"";
   private bool logic_uScriptAct_SetString_ToUpperCase_16 = (bool)false;
   private bool logic_uScriptAct_SetString_ToLowerCase_16 = (bool)false;
   private bool logic_uScriptAct_SetString_TrimWhitespace_16 = (bool)false;
   private string logic_uScriptAct_SetString_Target_16 = (string)"";
   private bool logic_uScriptAct_SetString_Out_16 = true;
   private uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_16 = new uScriptAct_SetString( );
   private string logic_uScriptAct_SetString_Value_20 = (string)"";
   private bool logic_uScriptAct_SetString_ToUpperCase_20 = (bool)false;
   private bool logic_uScriptAct_SetString_ToLowerCase_20 = (bool)false;
   private bool logic_uScriptAct_SetString_TrimWhitespace_20 = (bool)false;
   private string logic_uScriptAct_SetString_Target_20 = (string)"";
   private bool logic_uScriptAct_SetString_Out_20 = true;
   private uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_20 = new uScriptAct_SetString( );
   private string logic_uScriptAct_IsExistAssetBundle_path_22 = (string)"";
   private bool logic_uScriptAct_IsExistAssetBundle_Out_22 = true;
   private uScriptAct_IsExistAssetBundle logic_uScriptAct_IsExistAssetBundle_uScriptAct_IsExistAssetBundle_22 = new uScriptAct_IsExistAssetBundle( );
   private float property_value_Detox_ScriptEditor_Parameter_value_24 = (float)0;
   private bool logic_uScriptAct_SetBool_Out_28 = true;
   private bool logic_uScriptAct_SetBool_SetTrue_28 = true;
   private bool property_active_Detox_ScriptEditor_Parameter_active_26 = (bool)false;
   private bool logic_uScriptAct_SetBool_SetFalse_28 = true;
   private bool logic_uScriptAct_SetBool_Target_28 = (bool)false;
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_28 = new uScriptAct_SetBool( );
   private string logic_uScriptAct_LoadFile_url_29 = (string)"";
   private string logic_uScriptAct_LoadFile_path_29 = (string)"";
   /// <summary>
   /// This download checks the URL and asks the server for a date, unlike the description download,
   /// whose two flags are false.
   /// </summary>
   private bool logic_uScriptAct_LoadFile_checkURL_29 = (bool)true;
   private bool logic_uScriptAct_LoadFile_getDateFromServer_29 = (bool)true;
   private string logic_uScriptAct_LoadFile_md5Sum_29 = (string)"";
   private float logic_uScriptAct_LoadFile_progress_29 = (float)0;
   /// <summary>
   /// Polling flag for the start-scene download. Relay_Load_29 sets it and each UpdateProgress
   /// result replaces it.
   /// </summary>
   private bool logic_uScriptAct_LoadFile_UpdateProgress_29 = (bool)false;
   private uScriptAct_LoadFile logic_uScriptAct_LoadFile_uScriptAct_LoadFile_29 = new uScriptAct_LoadFile( );
   private bool logic_uScriptAct_SetBool_Out_30 = true;
   private bool logic_uScriptAct_SetBool_SetTrue_30 = true;
   private bool property_active_Detox_ScriptEditor_Parameter_active_31 = (bool)false;
   private bool logic_uScriptAct_SetBool_SetFalse_30 = true;
   private bool logic_uScriptAct_SetBool_Target_30 = (bool)false;
   private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_30 = new uScriptAct_SetBool( );
   private string logic_uScriptAct_DeleteFolder_path_33 = (string)"";
   private bool logic_uScriptAct_DeleteFolder_Out_33 = true;
   private uScriptAct_DeleteFolder logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_33 = new uScriptAct_DeleteFolder( );
   private object[] logic_uScriptAct_Concatenate_A_34 = new object[] {};
   private object[] logic_uScriptAct_Concatenate_B_34 = new object[] {};
   private string logic_uScriptAct_Concatenate_Separator_34 = (string)"";
   private string logic_uScriptAct_Concatenate_Result_34 = (string)"";
   private bool logic_uScriptAct_Concatenate_Out_34 = true;
   private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_34 = new uScriptAct_Concatenate( );
   private string logic_uScriptGraph_CheckFilesMD5_MD5Sum_40 = (string)"";
   private string logic_uScriptGraph_CheckFilesMD5_StartSceneBundleFile_40 = (string)"";
   private uScriptGraph_CheckFilesMD5 logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40 = new uScriptGraph_CheckFilesMD5( );
   private string logic_uScriptAct_GetMD5SumFromDescXML_path_48 = (string)"";
   /// <summary>
   /// Entry name whose MD5 sum is looked up inside the downloaded description file.
   /// </summary>
   private string logic_uScriptAct_GetMD5SumFromDescXML_name_48 = (string)"start_scene.ab";
   private string logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_48 = (string)"";
   private bool logic_uScriptAct_GetMD5SumFromDescXML_Out_48 = true;
   private uScriptAct_GetMD5SumFromDescXML logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_48 = new uScriptAct_GetMD5SumFromDescXML( );
   private string logic_uScriptAct_LoadFile_url_49 = (string)"";
   private string logic_uScriptAct_LoadFile_path_49 = (string)"";
   /// <summary>
   /// Description download: no URL check, no server date and an empty MD5 sum, so the file is
   /// fetched without verification here.
   /// </summary>
   private bool logic_uScriptAct_LoadFile_checkURL_49 = (bool)false;
   private bool logic_uScriptAct_LoadFile_getDateFromServer_49 = (bool)false;
   private string logic_uScriptAct_LoadFile_md5Sum_49 = (string)"";
   private float logic_uScriptAct_LoadFile_progress_49 = (float)0;
   private bool logic_uScriptAct_LoadFile_UpdateProgress_49 = (bool)false;
   private uScriptAct_LoadFile logic_uScriptAct_LoadFile_uScriptAct_LoadFile_49 = new uScriptAct_LoadFile( );
   private string logic_uScriptAct_DeleteFolder_path_50 = (string)"";
   private bool logic_uScriptAct_DeleteFolder_Out_50 = true;
   private uScriptAct_DeleteFolder logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_50 = new uScriptAct_DeleteFolder( );
   private object[] logic_uScriptAct_Concatenate_A_52 = new object[] {};
   private object[] logic_uScriptAct_Concatenate_B_52 = new object[] {};
   private string logic_uScriptAct_Concatenate_Separator_52 = (string)"";
   private string logic_uScriptAct_Concatenate_Result_52 = (string)"";
   private bool logic_uScriptAct_Concatenate_Out_52 = true;
   private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_52 = new uScriptAct_Concatenate( );
   private AssetBundle logic_uScriptAct_AddAssetBundleWithTag_bundle_122 = (AssetBundle)null;
   /// <summary>
   /// Tag under which the loaded start-scene bundle is registered before the scene load.
   /// </summary>
   private string logic_uScriptAct_AddAssetBundleWithTag_tag_122 = "muarlauncher";
   private bool logic_uScriptAct_AddAssetBundleWithTag_Out_122 = true;
   private uScriptAct_AddAssetBundleWithTag logic_uScriptAct_AddAssetBundleWithTag_uScriptAct_AddAssetBundleWithTag_122 = new uScriptAct_AddAssetBundleWithTag( );
   /// <summary>
   /// GameObject whose uScript_Global events start the chain. It is taken from
   /// uScript_MasterComponent.LatestMaster and stays null until a master exists.
   /// </summary>
   private GameObject event_UnityEngine_GameObject_Instance_0 = null;
   /// <summary>
   /// The scene is requested by name. This index is always 0 because nothing here changes it.
   /// </summary>
   private int logic_uScriptAct_LoadScene_levelIndex_123 = 0;
   private string logic_uScriptAct_LoadScene_levelName_123 = "";
   private float logic_uScriptAct_LoadScene_progress_123 = (float)0;
   private bool logic_uScriptAct_LoadScene_UpdateProgress_123 = (bool)false;
   private uScriptAct_LoadScene logic_uScriptAct_LoadScene_uScriptAct_LoadScene_123 = new uScriptAct_LoadScene( );
   /// <summary>
   /// Reads the slider's value through the Slider component on SliderProgress. If that component is
   /// missing, it returns 0.
   /// </summary>
   private float property_value_Detox_ScriptEditor_Parameter_value_24_Get_Refresh ()
   {
      UnityEngine.UI.Slider _slider = SliderProgress.GetComponent <UnityEngine.UI.Slider>();
      if( null != _slider )
      {
         return _slider.value;
      }
      return 0;
   }
   /// <summary>
   /// Copies the cached value field onto the slider. If the Slider component is missing, it does
   /// nothing, so the cached value and the UI can differ.
   /// </summary>
   private void property_value_Detox_ScriptEditor_Parameter_value_24_Set_Refresh ()
   {
      UnityEngine.UI.Slider _slider = SliderProgress.GetComponent <UnityEngine.UI.Slider>();
      if( null != _slider )
      {
         _slider.value = property_value_Detox_ScriptEditor_Parameter_value_24;
      }
   }
   /// <summary>
   /// Reads the active flag through the Slider component on SliderProgress. If the component is
   /// missing, it returns false.
   /// </summary>
   private bool property_active_Detox_ScriptEditor_Parameter_active_26_Get_Refresh ()
   {
      UnityEngine.UI.Slider _slider = SliderProgress.GetComponent <UnityEngine.UI.Slider>();
      if( null != _slider )
      {
         return _slider.active;
      }
      return false;
   }
   /// <summary>
   /// Applies the value set by Relay_True_28, which shows the slider when the start-scene download
   /// begins.
   /// </summary>
   private void property_active_Detox_ScriptEditor_Parameter_active_26_Set_Refresh ()
   {
      UnityEngine.UI.Slider _slider = SliderProgress.GetComponent <UnityEngine.UI.Slider>();
      if( null != _slider )
      {
         _slider.active = property_active_Detox_ScriptEditor_Parameter_active_26;
      }
   }
   private bool property_active_Detox_ScriptEditor_Parameter_active_31_Get_Refresh ()
   {
      UnityEngine.UI.Slider _slider = SliderProgress.GetComponent <UnityEngine.UI.Slider>();
      if( null != _slider )
      {
         return _slider.active;
      }
      return false;
   }
   /// <summary>
   /// Applies the value set by Relay_False_30, which hides the slider after the download completes.
   /// It writes to the same Slider as the setter above, so the later call wins.
   /// </summary>
   private void property_active_Detox_ScriptEditor_Parameter_active_31_Set_Refresh ()
   {
      UnityEngine.UI.Slider _slider = SliderProgress.GetComponent <UnityEngine.UI.Slider>();
      if( null != _slider )
      {
         _slider.active = property_active_Detox_ScriptEditor_Parameter_active_31;
      }
   }
   /// <summary>
   /// Registers the master events, then finds the progress slider by name when none is assigned or
   /// registration has not happened yet. SliderProgress_previous only tracks the last seen slider
   /// and triggers nothing else.
   /// </summary>
   private void SyncUnityHooks()
   {
   SyncEventListeners();
   if((SliderProgress == null) || !m_RegisteredForEvents)
   {
      SliderProgress = GameObject.Find( "SliderLoading (UnityEngine.GameObject)");
   }
   if((SliderProgress_previous != SliderProgress) || !m_RegisteredForEvents)
   {
      SliderProgress_previous = SliderProgress;
   }
   }
   /// <summary>
   /// Same as SyncUnityHooks except that it never looks up the slider, so an OnEnable that comes
   /// before Start leaves SliderProgress as assigned.
   /// </summary>
   private void RegisterForUnityHooks()
   {
   SyncEventListeners();
   if((SliderProgress_previous != SliderProgress) || !m_RegisteredForEvents)
   {
      SliderProgress_previous = SliderProgress;
   }
   }
   /// <summary>
   /// Called from Update every frame. Once m_RegisteredForEvents is true it only does work while
   /// the master instance is still null, so it keeps retrying until
   /// uScript_MasterComponent.LatestMaster becomes available.
   /// </summary>
   private void SyncEventListeners()
   {
      // Begin By registering for events from the object and its components
      if ((event_UnityEngine_GameObject_Instance_0 == null) || !m_RegisteredForEvents)
      {
       // If no master exists yet, the instance stays null and the whole block runs again on the
       // next call.
       event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;
       if (event_UnityEngine_GameObject_Instance_0 != null)
       {
          uScript_Global component = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>() as uScript_Global;
          if (component == null)
          {
            // It's possible you deleted a component on the defined GameObject.  To avoid an error, add a new component.
            component = event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_Global>() as uScript_Global;
          }
          if (component != null)
          {
              // Only uScriptLateStart leads anywhere, because Relay_uScriptStart_0 is empty.
              component.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_0);
              component.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_0);

          }
       }
      }
   }
   /// <summary>
   /// Removing a freshly built delegate works because C# delegate equality compares target and
   /// method, not the instance.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != event_UnityEngine_GameObject_Instance_0)
      {
       uScript_Global component = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>() as uScript_Global;
       if (null != component)
       {
              component.uScriptStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptStart_0);
              component.uScriptLateStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_0);
       }
      }
   }
   /// <summary>
   /// Every child node gets the same parent object, so their scene-side work happens on g.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.SetParent(g);
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_4.SetParent(g);
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_12.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_14.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_16.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_20.SetParent(g);
      logic_uScriptAct_IsExistAssetBundle_uScriptAct_IsExistAssetBundle_22.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_28.SetParent(g);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_29.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_30.SetParent(g);
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_33.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_34.SetParent(g);
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.SetParent(g);
      logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_48.SetParent(g);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_49.SetParent(g);
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_50.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_52.SetParent(g);
      logic_uScriptAct_AddAssetBundleWithTag_uScriptAct_AddAssetBundleWithTag_122.SetParent(g);
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_123.SetParent(g);
   }
   /// <summary>
   /// Subscribes this class to every child node event that drives the chain. Without these lines,
   /// Complete, Out, IsExist and the other outcomes would never reach a Relay_ method.
   /// </summary>
   public  void Awake()
   {
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_4.Awake();
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.Awake();
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Progress += new System.Action<object, System.EventArgs>(uScriptAct_LoadAssetBundle_Progress_1);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Complete += new System.Action<object, System.EventArgs>(uScriptAct_LoadAssetBundle_Complete_1);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Error += new System.Action<object, System.EventArgs>(uScriptAct_LoadAssetBundle_Error_1);
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_4.Out += new uScriptGraph_GetLoadPaths.uScriptEventHandler(uScriptGraph_GetLoadPaths_Out_4);
      logic_uScriptAct_IsExistAssetBundle_uScriptAct_IsExistAssetBundle_22.IsExist += new System.Action<object, System.EventArgs>(uScriptAct_IsExistAssetBundle_IsExist_22);
      logic_uScriptAct_IsExistAssetBundle_uScriptAct_IsExistAssetBundle_22.IsMissing += new System.Action<object, System.EventArgs>(uScriptAct_IsExistAssetBundle_IsMissing_22);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_29.Progress += new System.Action<object, System.EventArgs>(uScriptAct_LoadFile_Progress_29);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_29.Complete += new System.Action<object, System.EventArgs>(uScriptAct_LoadFile_Complete_29);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_29.Error += new System.Action<object, System.EventArgs>(uScriptAct_LoadFile_Error_29);
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.Different += new uScriptGraph_CheckFilesMD5.uScriptEventHandler(uScriptGraph_CheckFilesMD5_Different_40);
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.Skiped += new uScriptGraph_CheckFilesMD5.uScriptEventHandler(uScriptGraph_CheckFilesMD5_Skiped_40);
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.Equal += new uScriptGraph_CheckFilesMD5.uScriptEventHandler(uScriptGraph_CheckFilesMD5_Equal_40);
      logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_48.IsOK += new System.Action<object, System.EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsOK_48);
      logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_48.IsFailed += new System.Action<object, System.EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsFailed_48);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_49.Progress += new System.Action<object, System.EventArgs>(uScriptAct_LoadFile_Progress_49);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_49.Complete += new System.Action<object, System.EventArgs>(uScriptAct_LoadFile_Complete_49);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_49.Error += new System.Action<object, System.EventArgs>(uScriptAct_LoadFile_Error_49);
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_123.Progress += new System.Action<object, System.EventArgs>(uScriptAct_LoadScene_Progress_123);
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_123.Complete += new System.Action<object, System.EventArgs>(uScriptAct_LoadScene_Complete_123);
   }
   /// <summary>
   /// SyncUnityHooks runs before the flag is set to true, so if OnEnable has not already set it,
   /// this first pass forces both the slider lookup and the event subscription.
   /// </summary>
   public  void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_4.Start();
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.Start();
   }
   /// <summary>
   /// Re-subscribes to the master events while the flag is still false, then marks registration
   /// done.
   /// </summary>
   public  void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_4.OnEnable();
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.OnEnable();
   }
   /// <summary>
   /// Unsubscribes first and then clears the flag, so the next OnEnable or Update subscribes again
   /// instead of assuming registration still holds.
   /// </summary>
   public  void OnDisable()
   {
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_4.OnDisable();
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.OnDisable();
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// Each UpdateProgress flag is true only between a node's Load and the poll that returns false.
   /// At most the four running operations are polled, and idle ones cost only a flag check.
   /// </summary>
   public  void Update()
   {
      SyncEventListeners();
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_4.Update();
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.Update();
      if (logic_uScriptAct_LoadAssetBundle_UpdateProgress_1)
      {
         Relay_UpdateProgress_1();
      }
      if (logic_uScriptAct_LoadFile_UpdateProgress_29)
      {
         Relay_UpdateProgress_29();
      }
      if (logic_uScriptAct_LoadFile_UpdateProgress_49)
      {
         Relay_UpdateProgress_49();
      }
      if (logic_uScriptAct_LoadScene_UpdateProgress_123)
      {
         Relay_UpdateProgress_123();
      }
   }
   /// <summary>
   /// Mirrors Awake, removing the same handlers so destroyed graphs stop receiving node callbacks.
   /// </summary>
   public  void OnDestroy()
   {
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_4.OnDestroy();
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.OnDestroy();
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Progress -= new System.Action<object, System.EventArgs>(uScriptAct_LoadAssetBundle_Progress_1);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Complete -= new System.Action<object, System.EventArgs>(uScriptAct_LoadAssetBundle_Complete_1);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Error -= new System.Action<object, System.EventArgs>(uScriptAct_LoadAssetBundle_Error_1);
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_4.Out -= new uScriptGraph_GetLoadPaths.uScriptEventHandler(uScriptGraph_GetLoadPaths_Out_4);
      logic_uScriptAct_IsExistAssetBundle_uScriptAct_IsExistAssetBundle_22.IsExist -= new System.Action<object, System.EventArgs>(uScriptAct_IsExistAssetBundle_IsExist_22);
      logic_uScriptAct_IsExistAssetBundle_uScriptAct_IsExistAssetBundle_22.IsMissing -= new System.Action<object, System.EventArgs>(uScriptAct_IsExistAssetBundle_IsMissing_22);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_29.Progress -= new System.Action<object, System.EventArgs>(uScriptAct_LoadFile_Progress_29);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_29.Complete -= new System.Action<object, System.EventArgs>(uScriptAct_LoadFile_Complete_29);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_29.Error -= new System.Action<object, System.EventArgs>(uScriptAct_LoadFile_Error_29);
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.Different -= new uScriptGraph_CheckFilesMD5.uScriptEventHandler(uScriptGraph_CheckFilesMD5_Different_40);
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.Skiped -= new uScriptGraph_CheckFilesMD5.uScriptEventHandler(uScriptGraph_CheckFilesMD5_Skiped_40);
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.Equal -= new uScriptGraph_CheckFilesMD5.uScriptEventHandler(uScriptGraph_CheckFilesMD5_Equal_40);
      logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_48.IsOK -= new System.Action<object, System.EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsOK_48);
      logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_48.IsFailed -= new System.Action<object, System.EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsFailed_48);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_49.Progress -= new System.Action<object, System.EventArgs>(uScriptAct_LoadFile_Progress_49);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_49.Complete -= new System.Action<object, System.EventArgs>(uScriptAct_LoadFile_Complete_49);
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_49.Error -= new System.Action<object, System.EventArgs>(uScriptAct_LoadFile_Error_49);
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_123.Progress -= new System.Action<object, System.EventArgs>(uScriptAct_LoadScene_Progress_123);
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_123.Complete -= new System.Action<object, System.EventArgs>(uScriptAct_LoadScene_Complete_123);
   }
   void Instance_uScriptStart_0(object o, System.EventArgs e)
   {
      Relay_uScriptStart_0();
   }
   /// <summary>
   /// Late start is the single entry point that starts the chain, through the server choice in
   /// Relay_In_14.
   /// </summary>
   void Instance_uScriptLateStart_0(object o, System.EventArgs e)
   {
      Relay_uScriptLateStart_0();
   }
   /// <summary>
   /// Each LoadAssetBundle handler first copies the node's current bundle into local_56, so later
   /// steps see the bundle as of the event.
   /// </summary>
   void uScriptAct_LoadAssetBundle_Progress_1(object o, System.EventArgs e)
   {
      local_56_UnityEngine_AssetBundle = logic_uScriptAct_LoadAssetBundle_assetBundle_1;
      Relay_Progress_1();
   }
   void uScriptAct_LoadAssetBundle_Complete_1(object o, System.EventArgs e)
   {
      local_56_UnityEngine_AssetBundle = logic_uScriptAct_LoadAssetBundle_assetBundle_1;
      Relay_Complete_1();
   }
   void uScriptAct_LoadAssetBundle_Error_1(object o, System.EventArgs e)
   {
      local_56_UnityEngine_AssetBundle = logic_uScriptAct_LoadAssetBundle_assetBundle_1;
      Relay_Error_1();
   }
   /// <summary>
   /// Copies every output from the event arguments, though only six reach locals. Relay_In_4 also
   /// copies outputs right after calling In, and whichever write comes last wins. This handler is
   /// the only route to the description download.
   /// </summary>
   void uScriptGraph_GetLoadPaths_Out_4(object o, uScriptGraph_GetLoadPaths.LogicEventArgs e)
   {
    logic_uScriptGraph_GetLoadPaths_Project_Directory_4 = e.Project_Directory;
    logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_URL_4 = e.StartScene_Bundle_URL;
    logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_File_4 = e.StartScene_Bundle_File;
    logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_Local_URL_4 = e.StartScene_Bundle_Local_URL;
    logic_uScriptGraph_GetLoadPaths_Desc_URL_4 = e.Desc_URL;
    logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_URL_4 = e.MainScene_Bundle_URL;
    logic_uScriptGraph_GetLoadPaths_Desc_File_4 = e.Desc_File;
    logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_File_4 = e.MainScene_Bundle_File;
    logic_uScriptGraph_GetLoadPaths_Desc_Local_URL_4 = e.Desc_Local_URL;
    logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_Local_URL_4 = e.MainScene_Bundle_Local_URL;
      local_ProjectDirectory_System_String = logic_uScriptGraph_GetLoadPaths_Project_Directory_4;
      local_StartSceneBundleURL_System_String = logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_URL_4;
      local_StartSceneBundleFile_System_String = logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_File_4;
      local_StartSceneBundleLocalURL_System_String = logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_Local_URL_4;
      local_DescURL_System_String = logic_uScriptGraph_GetLoadPaths_Desc_URL_4;
      local_DescFile_System_String = logic_uScriptGraph_GetLoadPaths_Desc_File_4;
      Relay_Out_4();
   }
   void uScriptAct_IsExistAssetBundle_IsExist_22(object o, System.EventArgs e)
   {
      Relay_IsExist_22();
   }
   void uScriptAct_IsExistAssetBundle_IsMissing_22(object o, System.EventArgs e)
   {
      Relay_IsMissing_22();
   }
   /// <summary>
   /// Each LoadFile 29 event pushes the node's latest progress onto the slider before relaying, so
   /// the bar also shows the final value on completion or error.
   /// </summary>
   void uScriptAct_LoadFile_Progress_29(object o, System.EventArgs e)
   {
      property_value_Detox_ScriptEditor_Parameter_value_24 = logic_uScriptAct_LoadFile_progress_29;
      property_value_Detox_ScriptEditor_Parameter_value_24_Set_Refresh();
      Relay_Progress_29();
   }
   void uScriptAct_LoadFile_Complete_29(object o, System.EventArgs e)
   {
      property_value_Detox_ScriptEditor_Parameter_value_24 = logic_uScriptAct_LoadFile_progress_29;
      property_value_Detox_ScriptEditor_Parameter_value_24_Set_Refresh();
      Relay_Complete_29();
   }
   void uScriptAct_LoadFile_Error_29(object o, System.EventArgs e)
   {
      property_value_Detox_ScriptEditor_Parameter_value_24 = logic_uScriptAct_LoadFile_progress_29;
      property_value_Detox_ScriptEditor_Parameter_value_24_Set_Refresh();
      Relay_Error_29();
   }
   void uScriptGraph_CheckFilesMD5_Different_40(object o, uScriptGraph_CheckFilesMD5.LogicEventArgs e)
   {
      Relay_Different_40();
   }
   void uScriptGraph_CheckFilesMD5_Skiped_40(object o, uScriptGraph_CheckFilesMD5.LogicEventArgs e)
   {
      Relay_Skiped_40();
   }
   void uScriptGraph_CheckFilesMD5_Equal_40(object o, uScriptGraph_CheckFilesMD5.LogicEventArgs e)
   {
      Relay_Equal_40();
   }
   /// <summary>
   /// The sum is copied on both success and failure, so a failed read replaces local_MD5Sum with
   /// whatever the node left in its output.
   /// </summary>
   void uScriptAct_GetMD5SumFromDescXML_IsOK_48(object o, System.EventArgs e)
   {
      local_MD5Sum_System_String = logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_48;
      Relay_IsOK_48();
   }
   void uScriptAct_GetMD5SumFromDescXML_IsFailed_48(object o, System.EventArgs e)
   {
      local_MD5Sum_System_String = logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_48;
      Relay_IsFailed_48();
   }
   /// <summary>
   /// The description download's events carry no data and nothing is copied before relaying.
   /// </summary>
   void uScriptAct_LoadFile_Progress_49(object o, System.EventArgs e)
   {
      Relay_Progress_49();
   }
   void uScriptAct_LoadFile_Complete_49(object o, System.EventArgs e)
   {
      Relay_Complete_49();
   }
   void uScriptAct_LoadFile_Error_49(object o, System.EventArgs e)
   {
      Relay_Error_49();
   }
   void uScriptAct_LoadScene_Progress_123(object o, System.EventArgs e)
   {
      Relay_Progress_123();
   }
   void uScriptAct_LoadScene_Complete_123(object o, System.EventArgs e)
   {
      Relay_Complete_123();
   }
   /// <summary>
   /// Nothing is wired to the start event, so the chain waits for late start.
   /// </summary>
   void Relay_uScriptStart_0()
   {}
   void Relay_uScriptLateStart_0()
   {
      Relay_In_14();
   }
   void Relay_Progress_1()
   {}
   /// <summary>
   /// A finished bundle load goes straight on to tagging the bundle and then loading the scene.
   /// </summary>
   void Relay_Complete_1()
   {
      Relay_In_122();
   }
   void Relay_Error_1()
   {}
   /// <summary>
   /// Loads the start-scene bundle from its local file URL and path. It then turns on polling and
   /// stores the bundle the node returns at once, which Relay_In_122 may later replace.
   /// </summary>
   void Relay_Load_1()
   {
      logic_uScriptAct_LoadAssetBundle_url_1 = local_StartSceneBundleLocalURL_System_String;
      logic_uScriptAct_LoadAssetBundle_path_1 = local_StartSceneBundleFile_System_String;
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Load(logic_uScriptAct_LoadAssetBundle_url_1, logic_uScriptAct_LoadAssetBundle_path_1, out logic_uScriptAct_LoadAssetBundle_progress_1, out logic_uScriptAct_LoadAssetBundle_assetBundle_1, logic_uScriptAct_LoadAssetBundle_managed_1);
      logic_uScriptAct_LoadAssetBundle_UpdateProgress_1 = true;
      local_56_UnityEngine_AssetBundle = logic_uScriptAct_LoadAssetBundle_assetBundle_1;
   }
   /// <summary>
   /// The URL and path fields are refreshed but not passed. Only the progress and bundle outputs
   /// change, and local_56 is updated only while the poll reports the load is still running.
   /// </summary>
   void Relay_UpdateProgress_1()
   {
      logic_uScriptAct_LoadAssetBundle_url_1 = local_StartSceneBundleLocalURL_System_String;
      logic_uScriptAct_LoadAssetBundle_path_1 = local_StartSceneBundleFile_System_String;
      logic_uScriptAct_LoadAssetBundle_UpdateProgress_1 = logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.UpdateProgress(out logic_uScriptAct_LoadAssetBundle_progress_1, out logic_uScriptAct_LoadAssetBundle_assetBundle_1);
      if (logic_uScriptAct_LoadAssetBundle_UpdateProgress_1)
      {
      local_56_UnityEngine_AssetBundle = logic_uScriptAct_LoadAssetBundle_assetBundle_1;
      }
   }
   void Relay_Out_4()
   {
      Relay_Load_49();
   }
   /// <summary>
   /// Wraps the chosen server and Project in one-element arrays and asks GetLoadPaths for every
   /// path. For example, with RALLAZA_DALTALIA true the server array holds Server_RALLAZA's text
   /// and the project array holds Project. The six outputs this graph uses are then copied into
   /// local_ fields.
   /// </summary>
   void Relay_In_4()
   {
      {
         List<object> list = new List<object>();
         list.Add(local_Server_System_String);
         logic_uScriptGraph_GetLoadPaths_Server_4 = list.ToArray();
      }
      {
         List<object> list = new List<object>();
         list.Add(Project);
         logic_uScriptGraph_GetLoadPaths_Project_4 = list.ToArray();
      }
      logic_uScriptGraph_GetLoadPaths_uScriptGraph_GetLoadPaths_4.In(logic_uScriptGraph_GetLoadPaths_Server_4, logic_uScriptGraph_GetLoadPaths_Project_4, out logic_uScriptGraph_GetLoadPaths_Project_Directory_4, out logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_URL_4, out logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_File_4, out logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_Local_URL_4, out logic_uScriptGraph_GetLoadPaths_Desc_URL_4, out logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_URL_4, out logic_uScriptGraph_GetLoadPaths_Desc_File_4, out logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_File_4, out logic_uScriptGraph_GetLoadPaths_Desc_Local_URL_4, out logic_uScriptGraph_GetLoadPaths_MainScene_Bundle_Local_URL_4);
      local_ProjectDirectory_System_String = logic_uScriptGraph_GetLoadPaths_Project_Directory_4;
      local_StartSceneBundleURL_System_String = logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_URL_4;
      local_StartSceneBundleFile_System_String = logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_File_4;
      local_StartSceneBundleLocalURL_System_String = logic_uScriptGraph_GetLoadPaths_StartScene_Bundle_Local_URL_4;
      local_DescURL_System_String = logic_uScriptGraph_GetLoadPaths_Desc_URL_4;
      local_DescFile_System_String = logic_uScriptGraph_GetLoadPaths_Desc_File_4;
   }
   /// <summary>
   /// Deletes the whole project directory before a fresh download, so stale files do not survive.
   /// The slider is shown and the download started only when DeleteFolder reports Out as true.
   /// Otherwise the chain stops here.
   /// </summary>
   void Relay_In_12()
   {
      logic_uScriptAct_DeleteFolder_path_12 = local_ProjectDirectory_System_String;
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_12.In(logic_uScriptAct_DeleteFolder_path_12);
      bool test = logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_12.Out;
      if (test == true)
      {
         Relay_True_28();
         Relay_Load_29();
      }
   }
   /// <summary>
   /// Both outputs are tested separately against true. The node's result picks which of Relay_In_16
   /// and Relay_In_20 runs, and each of those leads to Relay_In_4.
   /// </summary>
   void Relay_In_14()
   {
      logic_uScriptCon_CompareBool_Bool_14 = RALLAZA_DALTALIA;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_14.In(logic_uScriptCon_CompareBool_Bool_14);
      bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_14.True;
      bool test1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_14.False;
      if (test == logic_uScriptCon_CompareBool_True_14)
      {
         Relay_In_16();
      }
      if (test1 == logic_uScriptCon_CompareBool_False_14)
      {
         Relay_In_20();
      }
   }
   /// <summary>
   /// Copies Server_RALLAZA into local_Server with no case change or trimming, then continues to
   /// path resolution when SetString reports Out.
   /// </summary>
   void Relay_In_16()
   {
      logic_uScriptAct_SetString_Value_16 = Server_RALLAZA;
      logic_uScriptAct_SetString_uScriptAct_SetString_16.In(logic_uScriptAct_SetString_Value_16, logic_uScriptAct_SetString_ToUpperCase_16, logic_uScriptAct_SetString_ToLowerCase_16, logic_uScriptAct_SetString_TrimWhitespace_16, out logic_uScriptAct_SetString_Target_16);
      local_Server_System_String = logic_uScriptAct_SetString_Target_16;
      bool test = logic_uScriptAct_SetString_uScriptAct_SetString_16.Out;
      if (test == logic_uScriptAct_SetString_Out_16)
      {
         Relay_In_4();
      }
   }
   /// <summary>
   /// Same as Relay_In_16 but with Server_DALTALIA, so only the chosen server text differs between
   /// the two branches.
   /// </summary>
   void Relay_In_20()
   {
      logic_uScriptAct_SetString_Value_20 = Server_DALTALIA;
      logic_uScriptAct_SetString_uScriptAct_SetString_20.In(logic_uScriptAct_SetString_Value_20, logic_uScriptAct_SetString_ToUpperCase_20, logic_uScriptAct_SetString_ToLowerCase_20, logic_uScriptAct_SetString_TrimWhitespace_20, out logic_uScriptAct_SetString_Target_20);
      local_Server_System_String = logic_uScriptAct_SetString_Target_20;
      bool test = logic_uScriptAct_SetString_uScriptAct_SetString_20.Out;
      if (test == logic_uScriptAct_SetString_Out_20)
      {
         Relay_In_4();
      }
   }
   void Relay_IsExist_22()
   {
      Relay_In_40();
   }
   void Relay_IsMissing_22()
   {
      Relay_In_12();
   }
   /// <summary>
   /// Checks whether the start-scene bundle file is already on disk. IsExist leads to the MD5 check
   /// and IsMissing to a clean re-download.
   /// </summary>
   void Relay_In_22()
   {
      logic_uScriptAct_IsExistAssetBundle_path_22 = local_StartSceneBundleFile_System_String;
      logic_uScriptAct_IsExistAssetBundle_uScriptAct_IsExistAssetBundle_22.In(logic_uScriptAct_IsExistAssetBundle_path_22);
   }
   /// <summary>
   /// Shows the slider through SetBool's True output. It runs just before the start-scene download
   /// begins.
   /// </summary>
   void Relay_True_28()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_28.True(out logic_uScriptAct_SetBool_Target_28);
      property_active_Detox_ScriptEditor_Parameter_active_26 = logic_uScriptAct_SetBool_Target_28;
      property_active_Detox_ScriptEditor_Parameter_active_26_Set_Refresh();
   }
   void Relay_False_28()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_28.False(out logic_uScriptAct_SetBool_Target_28);
      property_active_Detox_ScriptEditor_Parameter_active_26 = logic_uScriptAct_SetBool_Target_28;
      property_active_Detox_ScriptEditor_Parameter_active_26_Set_Refresh();
   }
   void Relay_Progress_29()
   {}
   /// <summary>
   /// Order matters: the bundle load starts from the freshly written file, then the slider is
   /// hidden, then the temporary folder built from local_35 and Project is deleted.
   /// </summary>
   void Relay_Complete_29()
   {
      Relay_Load_1();
      Relay_False_30();
      Relay_In_34();
   }
   /// <summary>
   /// After a failed download, the temporary folder built from local_53 and Project is deleted, and
   /// on success that path re-runs the existence check. Relay_In_22 is then called directly as
   /// well.
   /// </summary>
   void Relay_Error_29()
   {
      Relay_In_52();
      Relay_In_22();
   }
   /// <summary>
   /// Downloads the bundle from the server URL to the local file, passing the MD5 sum read from the
   /// description. It turns on polling and shows the starting progress on the slider at once.
   /// </summary>
   void Relay_Load_29()
   {
      logic_uScriptAct_LoadFile_url_29 = local_StartSceneBundleURL_System_String;
      logic_uScriptAct_LoadFile_path_29 = local_StartSceneBundleFile_System_String;
      logic_uScriptAct_LoadFile_md5Sum_29 = local_MD5Sum_System_String;
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_29.Load(logic_uScriptAct_LoadFile_url_29, logic_uScriptAct_LoadFile_path_29, logic_uScriptAct_LoadFile_checkURL_29, logic_uScriptAct_LoadFile_getDateFromServer_29, logic_uScriptAct_LoadFile_md5Sum_29, out logic_uScriptAct_LoadFile_progress_29);
      logic_uScriptAct_LoadFile_UpdateProgress_29 = true;
      property_value_Detox_ScriptEditor_Parameter_value_24 = logic_uScriptAct_LoadFile_progress_29;
      property_value_Detox_ScriptEditor_Parameter_value_24_Set_Refresh();
   }
   /// <summary>
   /// The slider is updated only while the poll returns true, so the final value comes from the
   /// Complete or Error handler instead.
   /// </summary>
   void Relay_UpdateProgress_29()
   {
      logic_uScriptAct_LoadFile_url_29 = local_StartSceneBundleURL_System_String;
      logic_uScriptAct_LoadFile_path_29 = local_StartSceneBundleFile_System_String;
      logic_uScriptAct_LoadFile_md5Sum_29 = local_MD5Sum_System_String;
      logic_uScriptAct_LoadFile_UpdateProgress_29 = logic_uScriptAct_LoadFile_uScriptAct_LoadFile_29.UpdateProgress(out logic_uScriptAct_LoadFile_progress_29);
      if (logic_uScriptAct_LoadFile_UpdateProgress_29)
      {
         property_value_Detox_ScriptEditor_Parameter_value_24 = logic_uScriptAct_LoadFile_progress_29;
         property_value_Detox_ScriptEditor_Parameter_value_24_Set_Refresh();
      }
   }
   /// <summary>
   /// Hides the slider through SetBool. Only False_30 is reached from this chain.
   /// </summary>
   void Relay_True_30()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_30.True(out logic_uScriptAct_SetBool_Target_30);
      property_active_Detox_ScriptEditor_Parameter_active_31 = logic_uScriptAct_SetBool_Target_30;
      property_active_Detox_ScriptEditor_Parameter_active_31_Set_Refresh();
   }
   void Relay_False_30()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_30.False(out logic_uScriptAct_SetBool_Target_30);
      property_active_Detox_ScriptEditor_Parameter_active_31 = logic_uScriptAct_SetBool_Target_30;
      property_active_Detox_ScriptEditor_Parameter_active_31_Set_Refresh();
   }
   /// <summary>
   /// Deletes the folder named by local_37. Its Out result is not checked and nothing follows it.
   /// </summary>
   void Relay_In_33()
   {
      logic_uScriptAct_DeleteFolder_path_33 = local_37_System_String;
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_33.In(logic_uScriptAct_DeleteFolder_path_33);
   }
   /// <summary>
   /// Builds the temporary folder path: A holds local_35 and B holds Project, joined with an empty
   /// separator, so the result is local_35's text followed directly by Project's text. It deletes
   /// that folder only when Concatenate reports Out.
   /// </summary>
   void Relay_In_34()
   {
      {
         List<object> list = new List<object>();
         list.Add(local_35_System_String);
         logic_uScriptAct_Concatenate_A_34 = list.ToArray();
      }
      {
         List<object> list = new List<object>();
         list.Add(Project);
         logic_uScriptAct_Concatenate_B_34 = list.ToArray();
      }
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_34.In(logic_uScriptAct_Concatenate_A_34, logic_uScriptAct_Concatenate_B_34, logic_uScriptAct_Concatenate_Separator_34, out logic_uScriptAct_Concatenate_Result_34);
      local_37_System_String = logic_uScriptAct_Concatenate_Result_34;
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_34.Out;
      if (test == logic_uScriptAct_Concatenate_Out_34)
      {
         Relay_In_33();
      }
   }
   /// <summary>
   /// A local bundle whose sum differs from the description goes through the same clean re-download
   /// as a missing bundle.
   /// </summary>
   void Relay_Different_40()
   {
      Relay_In_12();
   }
   /// <summary>
   /// When the check is skipped, the existing file is loaded as if it matched.
   /// </summary>
   void Relay_Skiped_40()
   {
      Relay_Load_1();
   }
   void Relay_Equal_40()
   {
      Relay_Load_1();
   }
   /// <summary>
   /// Compares the on-disk bundle against the sum from the description file. One of Different,
   /// Skiped or Equal then drives the next step.
   /// </summary>
   void Relay_In_40()
   {
      logic_uScriptGraph_CheckFilesMD5_MD5Sum_40 = local_MD5Sum_System_String;
      logic_uScriptGraph_CheckFilesMD5_StartSceneBundleFile_40 = local_StartSceneBundleFile_System_String;
      logic_uScriptGraph_CheckFilesMD5_uScriptGraph_CheckFilesMD5_40.In(logic_uScriptGraph_CheckFilesMD5_MD5Sum_40, logic_uScriptGraph_CheckFilesMD5_StartSceneBundleFile_40);
   }
   void Relay_IsOK_48()
   {}
   void Relay_IsFailed_48()
   {}
   /// <summary>
   /// Reads the start_scene.ab entry's MD5 sum from the downloaded description file into
   /// local_MD5Sum. When Out is true it continues to the existence check.
   /// </summary>
   void Relay_In_48()
   {
      logic_uScriptAct_GetMD5SumFromDescXML_path_48 = local_DescFile_System_String;
      logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_48.In(logic_uScriptAct_GetMD5SumFromDescXML_path_48, logic_uScriptAct_GetMD5SumFromDescXML_name_48, out logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_48);
      local_MD5Sum_System_String = logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_48;
      bool test = logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_48.Out;
      if (test == logic_uScriptAct_GetMD5SumFromDescXML_Out_48)
      {
         Relay_In_22();
      }
   }
   void Relay_Progress_49()
   {}
   /// <summary>
   /// Only a finished description download is parsed for the MD5 sum.
   /// </summary>
   void Relay_Complete_49()
   {
      Relay_In_48();
   }
   /// <summary>
   /// A failed description download skips the MD5 read and checks the bundle with the previous
   /// local_MD5Sum.
   /// </summary>
   void Relay_Error_49()
   {
      Relay_In_22();
   }
   /// <summary>
   /// Downloads the description file from its server URL to its local path, with the unchecked
   /// settings given in the field defaults, and starts polling from Update.
   /// </summary>
   void Relay_Load_49()
   {
      logic_uScriptAct_LoadFile_url_49 = local_DescURL_System_String;
      logic_uScriptAct_LoadFile_path_49 = local_DescFile_System_String;
      logic_uScriptAct_LoadFile_uScriptAct_LoadFile_49.Load(logic_uScriptAct_LoadFile_url_49, logic_uScriptAct_LoadFile_path_49, logic_uScriptAct_LoadFile_checkURL_49, logic_uScriptAct_LoadFile_getDateFromServer_49, logic_uScriptAct_LoadFile_md5Sum_49, out logic_uScriptAct_LoadFile_progress_49);
      logic_uScriptAct_LoadFile_UpdateProgress_49 = true;
   }
   /// <summary>
   /// Only the polling flag and progress change here. Progress from this download is never shown on
   /// the slider.
   /// </summary>
   void Relay_UpdateProgress_49()
   {
      logic_uScriptAct_LoadFile_url_49 = local_DescURL_System_String;
      logic_uScriptAct_LoadFile_path_49 = local_DescFile_System_String;
      logic_uScriptAct_LoadFile_UpdateProgress_49 = logic_uScriptAct_LoadFile_uScriptAct_LoadFile_49.UpdateProgress(out logic_uScriptAct_LoadFile_progress_49);
   }
   /// <summary>
   /// Deletes the folder named by local_54. Only when DeleteFolder reports Out does it go back to
   /// checking whether the bundle file exists.
   /// </summary>
   void Relay_In_50()
   {
      logic_uScriptAct_DeleteFolder_path_50 = local_54_System_String;
      logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_50.In(logic_uScriptAct_DeleteFolder_path_50);
      bool test = logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_50.Out;
      if (test == logic_uScriptAct_DeleteFolder_Out_50)
      {
         Relay_In_22();
      }
   }
   /// <summary>
   /// Same construction as Relay_In_34 but from local_53: local_53's text followed directly by
   /// Project's text, stored in local_54 and passed on to deletion.
   /// </summary>
   void Relay_In_52()
   {
      {
         List<object> list = new List<object>();
         list.Add(local_53_System_String);
         logic_uScriptAct_Concatenate_A_52 = list.ToArray();
      }
      {
         List<object> list = new List<object>();
         list.Add(Project);
         logic_uScriptAct_Concatenate_B_52 = list.ToArray();
      }
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_52.In(logic_uScriptAct_Concatenate_A_52, logic_uScriptAct_Concatenate_B_52, logic_uScriptAct_Concatenate_Separator_52, out logic_uScriptAct_Concatenate_Result_52);
      local_54_System_String = logic_uScriptAct_Concatenate_Result_52;
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_52.Out;
      if (test == logic_uScriptAct_Concatenate_Out_52)
      {
         Relay_In_50();
      }
   }
   /// <summary>
   /// Registers the loaded bundle under the fixed tag. Only when that reports Out does the scene
   /// load start, so the scene can find the tagged bundle.
   /// </summary>
   void Relay_In_122()
   {
      logic_uScriptAct_AddAssetBundleWithTag_bundle_122 = local_56_UnityEngine_AssetBundle;
      logic_uScriptAct_AddAssetBundleWithTag_uScriptAct_AddAssetBundleWithTag_122.In(logic_uScriptAct_AddAssetBundleWithTag_tag_122, logic_uScriptAct_AddAssetBundleWithTag_bundle_122);
      bool test = logic_uScriptAct_AddAssetBundleWithTag_uScriptAct_AddAssetBundleWithTag_122.Out;
      if (test == logic_uScriptAct_AddAssetBundleWithTag_Out_122)
      {
         Relay_Load_123();
      }
   }
   void Relay_Progress_123()
   {}
   void Relay_Complete_123()
   {}
   /// <summary>
   /// Starts loading StartSceneName, with index 0 passed alongside, and turns on polling from
   /// Update.
   /// </summary>
   void Relay_Load_123()
   {
      logic_uScriptAct_LoadScene_levelName_123 = StartSceneName;
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_123.Load(logic_uScriptAct_LoadScene_levelIndex_123, logic_uScriptAct_LoadScene_levelName_123, out logic_uScriptAct_LoadScene_progress_123);
      logic_uScriptAct_LoadScene_UpdateProgress_123 = true;
   }
   /// <summary>
   /// Polls the scene load until UpdateProgress returns false. Progress is stored but never shown.
   /// </summary>
   void Relay_UpdateProgress_123()
   {
      logic_uScriptAct_LoadScene_levelName_123 = StartSceneName;
      logic_uScriptAct_LoadScene_UpdateProgress_123 = logic_uScriptAct_LoadScene_uScriptAct_LoadScene_123.UpdateProgress(out logic_uScriptAct_LoadScene_progress_123);
   }
}

/*
 * Runs a launcher start-up chain that begins on the global late-start event. It picks a server
 * base URL by the RALLAZA_DALTALIA flag, resolves paths from Project and that server, and asks for
 * the launcher mode. PAK-client mode loads the start-scene bundle at once. The other two modes
 * fetch the remote archive's MD5 and check the stored description; if the description is missing
 * or different, the project folder is deleted and the archive reinstalled before loading. The
 * loaded bundle is tagged, then StartSceneName is loaded. Steps pass data only through the local_*
 * fields, and asynchronous nodes are polled from Update while their UpdateProgress flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using UnityEngine;


/// <summary>
/// Holds one instance of each graph node plus the input and output fields it is called with. No
/// shown code replaces the node instances, so the subscriptions made in Awake stay bound to them
/// until OnDestroy removes them.
/// </summary>
[NodePath("Graphs")]
[FriendlyName("Untitled","")]
[Serializable]
public class uScriptGraph_LauncherStartNew : uScriptLogic
{
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until Start or OnEnable has run, and false again after OnDisable. While false,
    /// SyncEventListeners resolves the master and subscribes again and SyncUnityHooks repeats the
    /// slider lookup; once true, both act only when their cached object is null.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    //externs
    AssetBundle local_24_UnityEngine_AssetBundle = default(AssetBundle);

    /// <summary>
    /// Subscribes to the global start events, then looks SliderProgress up by name whenever it is
    /// null or registration has not happened yet. Before the first registration, any object
    /// assigned in the inspector is replaced by the GameObject.Find result, which is null when no
    /// object has that name.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();
        if (null == SliderProgress || !m_RegisteredForEvents)
        {
            SliderProgress = GameObject.Find("SliderLoading (UnityEngine.GameObject)");
        }
        // SliderProgress_previous only follows SliderProgress here; it records the object last
        // synced.
        if (SliderProgress_previous != SliderProgress
            || !m_RegisteredForEvents)
        {
            SliderProgress_previous = SliderProgress;
        }

    }
    /// <summary>
    /// Does the same event sync as SyncUnityHooks but skips the Find lookup, so on enable the
    /// slider keeps whatever reference it already holds.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if (SliderProgress_previous != SliderProgress
            || !m_RegisteredForEvents)
        {
            SliderProgress_previous = SliderProgress;
        }

    }
    
    /// <summary>
    /// Reads the value of the Slider on SliderProgress, or returns 0 when that object has no Slider
    /// component.
    /// </summary>
    private float property_value_Detox_ScriptEditor_Parameter_value_15_Get_Refresh()
    {
        UnityEngine.UI.Slider component = SliderProgress.GetComponent<UnityEngine.UI.Slider>();
        if (null != component)
        {
            return component.value;
        }
        return 0.0f;
    }
    
    /// <summary>
    /// Pushes the cached value field into the Slider. Install progress reaches the UI only through
    /// this call, so assigning the field alone changes nothing on screen.
    /// </summary>
    private void property_value_Detox_ScriptEditor_Parameter_value_15_Set_Refresh()
    {
        UnityEngine.UI.Slider component = SliderProgress.GetComponent<UnityEngine.UI.Slider>();
        if (null != component)
        {
            component.value = property_value_Detox_ScriptEditor_Parameter_value_15;
        }
    }
    /// <summary>
    /// Parameters 17 and 21 both read and write the active property of the same Slider component.
    /// They differ only in which SetBool node feeds them.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_17_Get_Refresh()
    {
        UnityEngine.UI.Slider component = SliderProgress.GetComponent<UnityEngine.UI.Slider>();
        if (null != component)
        {
            return component.active;
        }
        return false;
    }
    
    /// <summary>
    /// Called from the relays of SetBool node 19 after that node has produced the new flag in its
    /// output.
    /// </summary>
    private void property_active_Detox_ScriptEditor_Parameter_active_17_Set_Refresh()
    {
        UnityEngine.UI.Slider component = SliderProgress.GetComponent<UnityEngine.UI.Slider>();
        if (null != component)
        {
            component.active = property_active_Detox_ScriptEditor_Parameter_active_17;
        }
    }
    private bool property_active_Detox_ScriptEditor_Parameter_active_21_Get_Refresh()
    {
        UnityEngine.UI.Slider component = SliderProgress.GetComponent<UnityEngine.UI.Slider>();
        if (null != component)
        {
            return component.active;
        }
        return false;
    }
    
    /// <summary>
    /// Called from the relays of SetBool node 20. Relay_False_20 runs after a completed install and
    /// sets the slider's active property to false.
    /// </summary>
    private void property_active_Detox_ScriptEditor_Parameter_active_21_Set_Refresh()
    {
        UnityEngine.UI.Slider component = SliderProgress.GetComponent<UnityEngine.UI.Slider>();
        if (null != component)
        {
            component.active = property_active_Detox_ScriptEditor_Parameter_active_21;
        }
    }
    
    
    /// <summary>
    /// These path strings are filled from the LauncherGetLoadPaths outputs, both in Relay_In_28 and
    /// in its Out handler. The MD5, check, delete, install and bundle-load steps read them. The
    /// "data.bin" default lasts only until the first path resolution overwrites it.
    /// </summary>
    string local_DataFileName_System_String = "data.bin";
    string local_DataZipFile_System_String = (string)"";
    string local_DataZipURL_System_String = (string)"";
    string local_DescFile_System_String = (string)"";
    string local_DistrDescFile_System_String = (string)"";
    string local_ProjectDirectory_System_String = (string)"";
    /// <summary>
    /// Holds the remote MD5 of the data archive. It is overwritten on both OK and failure of the
    /// MD5 request, so after IsFailed the check and the install run with whatever the node left in
    /// its md5 output.
    /// </summary>
    string local_RemoteMD5Sum_System_String = (string)"";
    /// <summary>
    /// Base server URL chosen in Relay_In_10 or Relay_In_13. Relay_In_28 wraps it into a
    /// one-element array for LauncherGetLoadPaths.
    /// </summary>
    string local_Server_System_String = (string)"";
    string local_StartSceneBundleFile_System_String = (string)"";
    string local_StartSceneBundleLocalURL_System_String = (string)"";



    /// <summary>
    /// The master GameObject whose uScript_Global component supplies the start events. It stays
    /// null until SyncEventListeners finds a master.
    /// </summary>
    UnityEngine.GameObject event_UnityEngine_GameObject_Instance_0 = null;
    public System.String Project = (string)"";
    /// <summary>
    /// Selects the server: true routes through Relay_In_10 to Server_RALLAZA, false through
    /// Relay_In_13 to Server_DALTALIA.
    /// </summary>
    public System.Boolean RALLAZA_DALTALIA = (bool)false;
    public System.String Server_RALLAZA = (string)"http://museum-models.example/files/models/test_mobile/1.1.0/";
    public System.String Server_DALTALIA = (string)"http://studio-projects.example/projects/app/release/";
    /// <summary>
    /// Scene name handed to the LoadScene node, but only after the start bundle has been tagged
    /// successfully.
    /// </summary>
    public System.String StartSceneName = (string)"Start_scene_Chudov";
    /// <summary>
    /// Progress slider object. SyncUnityHooks replaces it by a name lookup until events are
    /// registered, and every slider accessor calls GetComponent on it.
    /// </summary>
    public UnityEngine.GameObject SliderProgress = (UnityEngine.GameObject)null;
    float property_value_Detox_ScriptEditor_Parameter_value_15 = (float)0;
    bool property_active_Detox_ScriptEditor_Parameter_active_17 = (bool)false;
    bool property_active_Detox_ScriptEditor_Parameter_active_21 = (bool)false;
    //local nodes
    UnityEngine.GameObject SliderProgress_previous = null;
    
    /// <summary>
    /// Stores the owner and forwards it to every node instance, the two nested graphs included, so
    /// that all of them share one parent object.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.SetParent(g);
        logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_6.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.SetParent(g);
        logic_uScriptAct_SetString_uScriptAct_SetString_10.SetParent(g);
        logic_uScriptAct_SetString_uScriptAct_SetString_13.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_19.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_20.SetParent(g);
        logic_uScriptAct_AddAssetBundleWithTag_uScriptAct_AddAssetBundleWithTag_25.SetParent(g);
        logic_uScriptAct_LoadScene_uScriptAct_LoadScene_26.SetParent(g);
        logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_28.SetParent(g);
        logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_37.SetParent(g);
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.SetParent(g);
        logic_uScriptAct_InstallFiles_uScriptAct_InstallFiles_49.SetParent(g);
        logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_51.SetParent(g);
    }
    
    /// <summary>
    /// Wakes the two nested graphs, then subscribes each node callback to its handler. These
    /// handlers are the only way asynchronous results re-enter the relay chain: bundle loaded, MD5
    /// ready, check outcome, install finished and launcher mode. A node whose event is not wired
    /// here would stall the sequence at that step.
    /// </summary>
    public void Awake()
    {
        logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_28.Awake();
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.Awake();
        logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Progress += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Progress_1);
        logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Complete += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Complete_1);
        logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Error += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Error_1);
        logic_uScriptAct_LoadScene_uScriptAct_LoadScene_26.Progress += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadScene_Progress_26);
        logic_uScriptAct_LoadScene_uScriptAct_LoadScene_26.Complete += new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadScene_Complete_26);
        logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_28.Out += new uScriptGraph_LauncherGetLoadPaths.uScriptEventHandler(uScriptGraph_LauncherGetLoadPaths_Out_28);
        logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_37.IsOK += new System.Action<System.Object, System.EventArgs>(uScriptAct_GetRemoteFileMD5_IsOK_37);
        logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_37.IsFailed += new System.Action<System.Object, System.EventArgs>(uScriptAct_GetRemoteFileMD5_IsFailed_37);
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.IsMissing += new uScriptGraph_LauncherCheckDistrData.uScriptEventHandler(uScriptGraph_LauncherCheckDistrData_IsMissing_40);
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.IsDifferent += new uScriptGraph_LauncherCheckDistrData.uScriptEventHandler(uScriptGraph_LauncherCheckDistrData_IsDifferent_40);
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.IsEquals += new uScriptGraph_LauncherCheckDistrData.uScriptEventHandler(uScriptGraph_LauncherCheckDistrData_IsEquals_40);
        logic_uScriptAct_InstallFiles_uScriptAct_InstallFiles_49.Progress += new System.Action<System.Object, System.EventArgs>(uScriptAct_InstallFiles_Progress_49);
        logic_uScriptAct_InstallFiles_uScriptAct_InstallFiles_49.Complete += new System.Action<System.Object, System.EventArgs>(uScriptAct_InstallFiles_Complete_49);
        logic_uScriptAct_InstallFiles_uScriptAct_InstallFiles_49.Error += new System.Action<System.Object, System.EventArgs>(uScriptAct_InstallFiles_Error_49);
        logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_51.IsLauncher += new System.EventHandler(uScriptAct_GetLauncherMode_IsLauncher_51);
        logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_51.IsDefault += new System.EventHandler(uScriptAct_GetLauncherMode_IsDefault_51);
        logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_51.IsPAKClient += new System.EventHandler(uScriptAct_GetLauncherMode_IsPAKClient_51);

    }

    /// <summary>
    /// Finds the slider and subscribes to the global events while the flag is still false. It then
    /// sets the flag, so later syncs skip that work unless the cached master or slider is null.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
        logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_28.Start();
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.Start();
    }

    /// <summary>
    /// Runs the event sync without the slider lookup, sets the flag, and forwards enable to the
    /// nested graphs.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
        logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_28.OnEnable();
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.OnEnable();
    }

    /// <summary>
    /// Removes the global event subscriptions and clears the flag. The next sync therefore resolves
    /// the master object and subscribes again.
    /// </summary>
    public void OnDisable()
    {
        logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_28.OnDisable();
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.OnDisable();
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    /// <summary>
    /// Each frame, re-checks the global subscription, ticks the nested graphs, then polls every
    /// asynchronous node whose UpdateProgress flag is set. Each poll overwrites the flag with the
    /// node's return value, so polling stops once a node returns false.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
        logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_28.Update();
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.Update();

        if (logic_uScriptAct_LoadAssetBundle_UpdateProgress_1)
        {
            Relay_UpdateProgress_1();
        }
        if (logic_uScriptAct_LoadScene_UpdateProgress_26)
        {
            Relay_UpdateProgress_26();
        }
        if (logic_uScriptAct_GetRemoteFileMD5_UpdateProgress_37)
        {
            Relay_UpdateProgress_37();
        }
        if (logic_uScriptAct_InstallFiles_UpdateProgress_49)
        {
            Relay_UpdateProgress_49();
        }
    }

    /// <summary>
    /// Unsubscribes using fresh delegate instances. C# delegate removal matches on target and
    /// method, so these remove the handlers added in Awake.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_28.OnDestroy();
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.OnDestroy();
        logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Progress -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Progress_1);
        logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Complete -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Complete_1);
        logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Error -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadAssetBundle_Error_1);
        logic_uScriptAct_LoadScene_uScriptAct_LoadScene_26.Progress -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadScene_Progress_26);
        logic_uScriptAct_LoadScene_uScriptAct_LoadScene_26.Complete -= new System.Action<System.Object, System.EventArgs>(uScriptAct_LoadScene_Complete_26);
        logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_28.Out -= new uScriptGraph_LauncherGetLoadPaths.uScriptEventHandler(uScriptGraph_LauncherGetLoadPaths_Out_28);
        logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_37.IsOK -= new System.Action<System.Object, System.EventArgs>(uScriptAct_GetRemoteFileMD5_IsOK_37);
        logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_37.IsFailed -= new System.Action<System.Object, System.EventArgs>(uScriptAct_GetRemoteFileMD5_IsFailed_37);
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.IsMissing -= new uScriptGraph_LauncherCheckDistrData.uScriptEventHandler(uScriptGraph_LauncherCheckDistrData_IsMissing_40);
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.IsDifferent -= new uScriptGraph_LauncherCheckDistrData.uScriptEventHandler(uScriptGraph_LauncherCheckDistrData_IsDifferent_40);
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.IsEquals -= new uScriptGraph_LauncherCheckDistrData.uScriptEventHandler(uScriptGraph_LauncherCheckDistrData_IsEquals_40);
        logic_uScriptAct_InstallFiles_uScriptAct_InstallFiles_49.Progress -= new System.Action<System.Object, System.EventArgs>(uScriptAct_InstallFiles_Progress_49);
        logic_uScriptAct_InstallFiles_uScriptAct_InstallFiles_49.Complete -= new System.Action<System.Object, System.EventArgs>(uScriptAct_InstallFiles_Complete_49);
        logic_uScriptAct_InstallFiles_uScriptAct_InstallFiles_49.Error -= new System.Action<System.Object, System.EventArgs>(uScriptAct_InstallFiles_Error_49);
        logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_51.IsLauncher -= new System.EventHandler(uScriptAct_GetLauncherMode_IsLauncher_51);
        logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_51.IsDefault -= new System.EventHandler(uScriptAct_GetLauncherMode_IsDefault_51);
        logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_51.IsPAKClient -= new System.EventHandler(uScriptAct_GetLauncherMode_IsPAKClient_51);
    }

    /// <summary>
    /// Takes uScript_MasterComponent.LatestMaster, adds a uScript_Global component to it if it has
    /// none, and subscribes the two start handlers. Update calls this every frame, so the guard
    /// matters: with the flag true and a master cached it does nothing, while a false flag makes
    /// each call subscribe again.
    /// </summary>
    void SyncEventListeners()
    {
        if (null == event_UnityEngine_GameObject_Instance_0
            || !m_RegisteredForEvents)
        {
            event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster; // gameObject
            if (null != event_UnityEngine_GameObject_Instance_0)
            {
                uScript_Global uscript_global_component_0 = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>();
                if (null == uscript_global_component_0)
                {
                    uscript_global_component_0 = event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_Global>();
                }
                if (null != uscript_global_component_0)
                {
                    uscript_global_component_0.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_0);
                    uscript_global_component_0.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_0);
                }
            }
        }
    }

    /// <summary>
    /// Unsubscribes from the component on the cached master but leaves the cached reference set;
    /// the cleared flag is what later forces SyncEventListeners to resolve the master again.
    /// </summary>
    void UnregisterEventListeners()
    {
        if (null != event_UnityEngine_GameObject_Instance_0)
        {
            uScript_Global uscript_global_component_0 = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>();
            if (null != uscript_global_component_0)
            {
                uscript_global_component_0.uScriptStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptStart_0);
                uscript_global_component_0.uScriptLateStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_0);
            }
        }
    }

    void Instance_uScriptStart_0(object o, System.EventArgs e)
    {
        Relay_uScriptStart_0();
    }
    /// <summary>
    /// The late-start event is the entry point of the whole launcher sequence, reached through
    /// Relay_uScriptLateStart_0 and then Relay_In_8.
    /// </summary>
    void Instance_uScriptLateStart_0(object o, System.EventArgs e)
    {
        Relay_uScriptLateStart_0();
    }
    /// <summary>
    /// Loads an AssetBundle from a specified URL.
    /// </summary>
    uScriptAct_LoadAssetBundle logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1 = new uScriptAct_LoadAssetBundle( );
    System.String logic_uScriptAct_LoadAssetBundle_url_1 = (string)"";
    System.String logic_uScriptAct_LoadAssetBundle_path_1 = (string)"";
    System.Boolean logic_uScriptAct_LoadAssetBundle_managed_1 = (bool)false;
    System.Single logic_uScriptAct_LoadAssetBundle_progress_1;
    UnityEngine.AssetBundle logic_uScriptAct_LoadAssetBundle_assetBundle_1;
    /// <summary>
    /// Set to true after Load, then refreshed by each poll. Update keeps calling
    /// Relay_UpdateProgress_1 while it is true.
    /// </summary>
    bool logic_uScriptAct_LoadAssetBundle_UpdateProgress_1 = false;
    /// <summary>
    /// Progress, Complete and Error all copy the node's bundle output into local_24 before
    /// relaying. Only Complete continues the chain, into Relay_In_25; the Progress and Error relays
    /// are empty.
    /// </summary>
    void uScriptAct_LoadAssetBundle_Progress_1(object o, System.EventArgs e)
    {
        local_24_UnityEngine_AssetBundle = (UnityEngine.AssetBundle)logic_uScriptAct_LoadAssetBundle_assetBundle_1;
        Relay_Progress_1();
    }
    
    void uScriptAct_LoadAssetBundle_Complete_1(object o, System.EventArgs e)
    {
        local_24_UnityEngine_AssetBundle = (UnityEngine.AssetBundle)logic_uScriptAct_LoadAssetBundle_assetBundle_1;
        Relay_Complete_1();
    }
    
    void uScriptAct_LoadAssetBundle_Error_1(object o, System.EventArgs e)
    {
        local_24_UnityEngine_AssetBundle = (UnityEngine.AssetBundle)logic_uScriptAct_LoadAssetBundle_assetBundle_1;
        Relay_Error_1();
    }
    
    /// <summary>
    /// Deletes a directory or folder recursively. Out = Non-zero value if successfully deleted the folder.
    /// </summary>
    uScriptAct_DeleteFolder logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_6 = new uScriptAct_DeleteFolder( );
    System.String logic_uScriptAct_DeleteFolder_path_6 = (string)"";
    System.Boolean logic_uScriptAct_DeleteFolder_Out_6 = (bool)true;
    /// <summary>
    /// Compares whether a boolean variable is true or false and outputs the appropriate execution path.
    /// </summary>
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8 = new uScriptCon_CompareBool( );
    System.Boolean logic_uScriptCon_CompareBool_Bool_8 = (bool)false;
    System.Boolean logic_uScriptCon_CompareBool_True_8 = true;
    System.Boolean logic_uScriptCon_CompareBool_False_8 = true;
    /// <summary>
    /// Sets value to another string.
    /// </summary>
    uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_10 = new uScriptAct_SetString( );
    System.String logic_uScriptAct_SetString_Value_10 = (string)"";
    System.Boolean logic_uScriptAct_SetString_ToUpperCase_10 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_ToLowerCase_10 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_TrimWhitespace_10 = (bool)false;
    System.String logic_uScriptAct_SetString_Target_10;
    System.Boolean logic_uScriptAct_SetString_Out_10 = true;
    /// <summary>
    /// Sets value to another string.
    /// </summary>
    uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_13 = new uScriptAct_SetString( );
    System.String logic_uScriptAct_SetString_Value_13 = (string)"";
    System.Boolean logic_uScriptAct_SetString_ToUpperCase_13 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_ToLowerCase_13 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_TrimWhitespace_13 = (bool)false;
    System.String logic_uScriptAct_SetString_Target_13;
    System.Boolean logic_uScriptAct_SetString_Out_13 = true;
    /// <summary>
    /// Sets the state of a Bool variable.
    /// </summary>
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_19 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_19;
    System.Boolean logic_uScriptAct_SetBool_Out_19 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_19 = true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_19 = true;
    /// <summary>
    /// Sets the state of a Bool variable.
    /// </summary>
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_20 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_20;
    System.Boolean logic_uScriptAct_SetBool_Out_20 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_20 = true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_20 = true;
    /// <summary>
    /// Adds an AssetBundle for query.
    /// </summary>
    uScriptAct_AddAssetBundleWithTag logic_uScriptAct_AddAssetBundleWithTag_uScriptAct_AddAssetBundleWithTag_25 = new uScriptAct_AddAssetBundleWithTag( );
    /// <summary>
    /// Fixed tag under which the start-scene bundle is registered before the scene load begins.
    /// </summary>
    System.String logic_uScriptAct_AddAssetBundleWithTag_tag_25 = (string)"muarlauncher";
    UnityEngine.AssetBundle logic_uScriptAct_AddAssetBundleWithTag_bundle_25 = default(UnityEngine.AssetBundle);
    System.Boolean logic_uScriptAct_AddAssetBundleWithTag_Out_25 = true;
    /// <summary>
    /// Loads a level.
    /// </summary>
    uScriptAct_LoadScene logic_uScriptAct_LoadScene_uScriptAct_LoadScene_26 = new uScriptAct_LoadScene( );
    /// <summary>
    /// Stays 0 here; the scene is also passed by name, from StartSceneName.
    /// </summary>
    System.Int32 logic_uScriptAct_LoadScene_levelIndex_26 = (int)0;
    System.String logic_uScriptAct_LoadScene_levelName_26 = (string)"";
    System.Single logic_uScriptAct_LoadScene_progress_26;
    bool logic_uScriptAct_LoadScene_UpdateProgress_26 = false;
    void uScriptAct_LoadScene_Progress_26(object o, System.EventArgs e)
    {
        Relay_Progress_26();
    }
    
    void uScriptAct_LoadScene_Complete_26(object o, System.EventArgs e)
    {
        Relay_Complete_26();
    }
    
    /// <summary>
    /// Nested graph that turns Project and the server into the local directory, the archive URL and
    /// file, the description files and the bundle paths. This class forwards its lifecycle calls to
    /// it.
    /// </summary>
    uScriptGraph_LauncherGetLoadPaths logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_28 = new uScriptGraph_LauncherGetLoadPaths( );
    /// <summary>
    /// The nested graph takes object arrays; Relay_In_28 always passes exactly one element in each.
    /// </summary>
    System.Object[] logic_uScriptGraph_LauncherGetLoadPaths_Project_28 = new System.Object[]{};
    System.Object[] logic_uScriptGraph_LauncherGetLoadPaths_Server_28 = new System.Object[]{};
    System.String logic_uScriptGraph_LauncherGetLoadPaths_Project_Directory_28 = (string)"";
    System.String logic_uScriptGraph_LauncherGetLoadPaths_DataZip_URL_28 = (string)"";
    System.String logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_File_28 = (string)"";
    System.String logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_Local_URL_28 = (string)"";
    System.String logic_uScriptGraph_LauncherGetLoadPaths_DataZip_File_28 = (string)"";
    System.String logic_uScriptGraph_LauncherGetLoadPaths_Desc_File_28 = (string)"";
    System.String logic_uScriptGraph_LauncherGetLoadPaths_DescDataFile_28 = (string)"";
    System.String logic_uScriptGraph_LauncherGetLoadPaths_DataFileName_28 = (string)"";
    System.String logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_File_28 = (string)"";
    System.String logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_Local_URL_28 = (string)"";
    System.String logic_uScriptGraph_LauncherGetLoadPaths_Desc_Local_URL_28 = (string)"";
    /// <summary>
    /// Fires when the nested graph raises Out. It copies the outputs from the event args,
    /// overwriting what Relay_In_28 stored from the out parameters, and only this path continues to
    /// the launcher-mode query through Relay_Out_28.
    /// </summary>
    void uScriptGraph_LauncherGetLoadPaths_Out_28(object o, uScriptGraph_LauncherGetLoadPaths.LogicEventArgs e)
    {
        logic_uScriptGraph_LauncherGetLoadPaths_Project_Directory_28 = (System.String)e.Project_Directory;
        logic_uScriptGraph_LauncherGetLoadPaths_DataZip_URL_28 = (System.String)e.DataZip_URL;
        logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_File_28 = (System.String)e.StartScene_Bundle_File;
        logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_Local_URL_28 = (System.String)e.StartScene_Bundle_Local_URL;
        logic_uScriptGraph_LauncherGetLoadPaths_DataZip_File_28 = (System.String)e.DataZip_File;
        logic_uScriptGraph_LauncherGetLoadPaths_Desc_File_28 = (System.String)e.Desc_File;
        logic_uScriptGraph_LauncherGetLoadPaths_DescDataFile_28 = (System.String)e.DescDataFile;
        logic_uScriptGraph_LauncherGetLoadPaths_DataFileName_28 = (System.String)e.DataFileName;
        logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_File_28 = (System.String)e.MainScene_Bundle_File;
        logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_Local_URL_28 = (System.String)e.MainScene_Bundle_Local_URL;
        logic_uScriptGraph_LauncherGetLoadPaths_Desc_Local_URL_28 = (System.String)e.Desc_Local_URL;
        local_ProjectDirectory_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_Project_Directory_28;
        local_DataZipURL_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_DataZip_URL_28;
        local_StartSceneBundleFile_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_File_28;
        local_StartSceneBundleLocalURL_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_Local_URL_28;
        local_DataZipFile_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_DataZip_File_28;
        local_DescFile_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_Desc_File_28;
        local_DistrDescFile_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_DescDataFile_28;
        local_DataFileName_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_DataFileName_28;
        Relay_Out_28();
    }
    
    /// <summary>
    /// Gets the MD5 checksum of a remote file without downloading it to the local device.
    /// </summary>
    uScriptAct_GetRemoteFileMD5 logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_37 = new uScriptAct_GetRemoteFileMD5( );
    System.String logic_uScriptAct_GetRemoteFileMD5_url_37 = (string)"";
    System.Int32 logic_uScriptAct_GetRemoteFileMD5_size_37;
    System.String logic_uScriptAct_GetRemoteFileMD5_md5_37;
    System.Boolean logic_uScriptAct_GetRemoteFileMD5_Out_37 = true;
    bool logic_uScriptAct_GetRemoteFileMD5_UpdateProgress_37 = false;
    void uScriptAct_GetRemoteFileMD5_IsOK_37(object o, System.EventArgs e)
    {
        local_RemoteMD5Sum_System_String = (System.String)logic_uScriptAct_GetRemoteFileMD5_md5_37;
        Relay_IsOK_37();
    }
    
    /// <summary>
    /// Failure is handled like success: the md5 output is copied as it is, and Relay_IsFailed_37
    /// still runs the distribution check.
    /// </summary>
    void uScriptAct_GetRemoteFileMD5_IsFailed_37(object o, System.EventArgs e)
    {
        local_RemoteMD5Sum_System_String = (System.String)logic_uScriptAct_GetRemoteFileMD5_md5_37;
        Relay_IsFailed_37();
    }
    
    /// <summary>
    /// Nested graph that compares the stored description with the remote MD5 and reports one of
    /// three outcomes through events instead of return values.
    /// </summary>
    uScriptGraph_LauncherCheckDistrData logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40 = new uScriptGraph_LauncherCheckDistrData( );
    System.String logic_uScriptGraph_LauncherCheckDistrData_DistrDescFile_40 = (string)"";
    System.String logic_uScriptGraph_LauncherCheckDistrData_DescName_40 = (string)"";
    System.String logic_uScriptGraph_LauncherCheckDistrData_RemoteMD5Sum_40 = (string)"";
    /// <summary>
    /// A missing description and a different one both lead to deleting the project folder and
    /// reinstalling the archive.
    /// </summary>
    void uScriptGraph_LauncherCheckDistrData_IsMissing_40(object o, uScriptGraph_LauncherCheckDistrData.LogicEventArgs e)
    {
        Relay_IsMissing_40();
    }
    
    void uScriptGraph_LauncherCheckDistrData_IsDifferent_40(object o, uScriptGraph_LauncherCheckDistrData.LogicEventArgs e)
    {
        Relay_IsDifferent_40();
    }
    
    /// <summary>
    /// An equal result means no install is needed, so the start bundle is loaded straight away.
    /// </summary>
    void uScriptGraph_LauncherCheckDistrData_IsEquals_40(object o, uScriptGraph_LauncherCheckDistrData.LogicEventArgs e)
    {
        Relay_IsEquals_40();
    }
    
    uScriptAct_InstallFiles logic_uScriptAct_InstallFiles_uScriptAct_InstallFiles_49 = new uScriptAct_InstallFiles( );
    System.String logic_uScriptAct_InstallFiles_url_49 = (string)"";
    System.String logic_uScriptAct_InstallFiles_filePath_49 = (string)"";
    System.String logic_uScriptAct_InstallFiles_directoryPath_49 = (string)"";
    System.String logic_uScriptAct_InstallFiles_infoFilePath_49 = (string)"";
    System.String logic_uScriptAct_InstallFiles_infoName_49 = (string)"";
    System.String logic_uScriptAct_InstallFiles_eTag_49 = (string)"";
    System.Single logic_uScriptAct_InstallFiles_progress_49;
    bool logic_uScriptAct_InstallFiles_UpdateProgress_49 = false;
    /// <summary>
    /// Progress, Complete and Error all copy the node's last progress into the slider value; for
    /// example, a reported 0.5 sets the value field to 0.5 and then the Slider. The bar therefore
    /// keeps the last reported progress even after an error.
    /// </summary>
    void uScriptAct_InstallFiles_Progress_49(object o, System.EventArgs e)
    {
        property_value_Detox_ScriptEditor_Parameter_value_15 = (float)logic_uScriptAct_InstallFiles_progress_49;
        property_value_Detox_ScriptEditor_Parameter_value_15_Set_Refresh();
        Relay_Progress_49();
    }
    
    void uScriptAct_InstallFiles_Complete_49(object o, System.EventArgs e)
    {
        property_value_Detox_ScriptEditor_Parameter_value_15 = (float)logic_uScriptAct_InstallFiles_progress_49;
        property_value_Detox_ScriptEditor_Parameter_value_15_Set_Refresh();
        Relay_Complete_49();
    }
    
    void uScriptAct_InstallFiles_Error_49(object o, System.EventArgs e)
    {
        property_value_Detox_ScriptEditor_Parameter_value_15 = (float)logic_uScriptAct_InstallFiles_progress_49;
        property_value_Detox_ScriptEditor_Parameter_value_15_Set_Refresh();
        Relay_Error_49();
    }
    
    /// <summary>
    /// Reports the mode through one of three events. Launcher and default modes verify the data
    /// along the MD5 path, while PAK-client mode goes straight to the bundle load.
    /// </summary>
    uScriptAct_GetLauncherMode logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_51 = new uScriptAct_GetLauncherMode( );
    System.Boolean logic_uScriptAct_GetLauncherMode_Out_51 = true;
    void uScriptAct_GetLauncherMode_IsLauncher_51(object o, System.EventArgs e)
    {
        Relay_IsLauncher_51();
    }
    
    void uScriptAct_GetLauncherMode_IsDefault_51(object o, System.EventArgs e)
    {
        Relay_IsDefault_51();
    }
    
    void uScriptAct_GetLauncherMode_IsPAKClient_51(object o, System.EventArgs e)
    {
        Relay_IsPAKClient_51();
    }
    
    /// <summary>
    /// The start event leads here and does nothing, so the sequence begins only on late start.
    /// </summary>
    void Relay_uScriptStart_0()
    {
    }
    
    /// <summary>
    /// Begins the chain by branching on RALLAZA_DALTALIA to choose the server.
    /// </summary>
    void Relay_uScriptLateStart_0()
    {
        Relay_In_8();
    }
    
    void Relay_Progress_1()
    {
    }
    
    /// <summary>
    /// Once the bundle has finished loading, registers it under the tag.
    /// </summary>
    void Relay_Complete_1()
    {
        Relay_In_25();
    }
    
    void Relay_Error_1()
    {
    }
    
    /// <summary>
    /// Starts loading the start-scene bundle from its local URL and file path with managed set to
    /// false, then turns on polling. It is reached from three places: an equal check result,
    /// PAK-client mode and a completed install.
    /// </summary>
    void Relay_Load_1()
    {
        logic_uScriptAct_LoadAssetBundle_url_1 = (System.String)local_StartSceneBundleLocalURL_System_String;
        logic_uScriptAct_LoadAssetBundle_path_1 = (System.String)local_StartSceneBundleFile_System_String;
        logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.Load( logic_uScriptAct_LoadAssetBundle_url_1, logic_uScriptAct_LoadAssetBundle_path_1, out logic_uScriptAct_LoadAssetBundle_progress_1, out logic_uScriptAct_LoadAssetBundle_assetBundle_1, logic_uScriptAct_LoadAssetBundle_managed_1 );
        logic_uScriptAct_LoadAssetBundle_UpdateProgress_1 = true;
        local_24_UnityEngine_AssetBundle = (UnityEngine.AssetBundle)logic_uScriptAct_LoadAssetBundle_assetBundle_1;
    }
    
    /// <summary>
    /// Polled from Update. The url and path copies only refresh the input fields, because
    /// UpdateProgress takes only outputs. The bundle is copied while the node returns true; on
    /// false, polling stops without copying the bundle here.
    /// </summary>
    void Relay_UpdateProgress_1()
    {
        logic_uScriptAct_LoadAssetBundle_url_1 = (System.String)local_StartSceneBundleLocalURL_System_String;
        logic_uScriptAct_LoadAssetBundle_path_1 = (System.String)local_StartSceneBundleFile_System_String;
        logic_uScriptAct_LoadAssetBundle_UpdateProgress_1 = logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_1.UpdateProgress( out logic_uScriptAct_LoadAssetBundle_progress_1, out logic_uScriptAct_LoadAssetBundle_assetBundle_1 );
        if ( logic_uScriptAct_LoadAssetBundle_UpdateProgress_1 == true )
        {
            local_24_UnityEngine_AssetBundle = (UnityEngine.AssetBundle)logic_uScriptAct_LoadAssetBundle_assetBundle_1;
        }
    }
    
    /// <summary>
    /// Deletes the project directory. Only when the node reports success does it set the slider's
    /// active property true and start the install, so a failed delete ends the sequence at this
    /// step.
    /// </summary>
    void Relay_In_6()
    {
        logic_uScriptAct_DeleteFolder_path_6 = (System.String)local_ProjectDirectory_System_String;
        logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_6.In( logic_uScriptAct_DeleteFolder_path_6 );
        if ((bool)logic_uScriptAct_DeleteFolder_uScriptAct_DeleteFolder_6.Out == (bool)true)
        {
            Relay_True_19();
            Relay_In_49();
        }
    }
    
    /// <summary>
    /// Tests the node's True and False outputs separately rather than as if/else, so those two
    /// fields decide which server relay runs.
    /// </summary>
    void Relay_In_8()
    {
        logic_uScriptCon_CompareBool_Bool_8 = (System.Boolean)RALLAZA_DALTALIA;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.In(logic_uScriptCon_CompareBool_Bool_8);
        if ((bool)logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.True == true)
        {
            Relay_In_10();
        }
        if ((bool)logic_uScriptCon_CompareBool_uScriptCon_CompareBool_8.False == true)
        {
            Relay_In_13();
        }
    }
    
    /// <summary>
    /// Passes Server_RALLAZA through SetString with no case or trim changes, stores the result as
    /// the server, then resolves the paths if Out is true.
    /// </summary>
    void Relay_In_10()
    {
        logic_uScriptAct_SetString_Value_10 = (System.String)Server_RALLAZA;
        logic_uScriptAct_SetString_uScriptAct_SetString_10.In(logic_uScriptAct_SetString_Value_10, logic_uScriptAct_SetString_ToUpperCase_10, logic_uScriptAct_SetString_ToLowerCase_10, logic_uScriptAct_SetString_TrimWhitespace_10, out logic_uScriptAct_SetString_Target_10);
        local_Server_System_String = (System.String)logic_uScriptAct_SetString_Target_10;
        if ((bool)logic_uScriptAct_SetString_uScriptAct_SetString_10.Out == true)
        {
            Relay_In_28();
        }
    }
    
    /// <summary>
    /// Same as Relay_In_10, but uses Server_DALTALIA.
    /// </summary>
    void Relay_In_13()
    {
        logic_uScriptAct_SetString_Value_13 = (System.String)Server_DALTALIA;
        logic_uScriptAct_SetString_uScriptAct_SetString_13.In(logic_uScriptAct_SetString_Value_13, logic_uScriptAct_SetString_ToUpperCase_13, logic_uScriptAct_SetString_ToLowerCase_13, logic_uScriptAct_SetString_TrimWhitespace_13, out logic_uScriptAct_SetString_Target_13);
        local_Server_System_String = (System.String)logic_uScriptAct_SetString_Target_13;
        if ((bool)logic_uScriptAct_SetString_uScriptAct_SetString_13.Out == true)
        {
            Relay_In_28();
        }
    }
    
    /// <summary>
    /// Has SetBool node 19 produce true and writes it to the slider's active property. Relay_In_6
    /// calls this just before the install starts.
    /// </summary>
    void Relay_True_19()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_19.True( out logic_uScriptAct_SetBool_Target_19 );
        property_active_Detox_ScriptEditor_Parameter_active_17 = (bool)logic_uScriptAct_SetBool_Target_19;
        property_active_Detox_ScriptEditor_Parameter_active_17_Set_Refresh();
    }
    
    void Relay_False_19()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_19.False( out logic_uScriptAct_SetBool_Target_19 );
        property_active_Detox_ScriptEditor_Parameter_active_17 = (bool)logic_uScriptAct_SetBool_Target_19;
        property_active_Detox_ScriptEditor_Parameter_active_17_Set_Refresh();
    }
    
    void Relay_True_20()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_20.True( out logic_uScriptAct_SetBool_Target_20 );
        property_active_Detox_ScriptEditor_Parameter_active_21 = (bool)logic_uScriptAct_SetBool_Target_20;
        property_active_Detox_ScriptEditor_Parameter_active_21_Set_Refresh();
    }
    
    void Relay_False_20()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_20.False( out logic_uScriptAct_SetBool_Target_20 );
        property_active_Detox_ScriptEditor_Parameter_active_21 = (bool)logic_uScriptAct_SetBool_Target_20;
        property_active_Detox_ScriptEditor_Parameter_active_21_Set_Refresh();
    }
    
    /// <summary>
    /// Tags the loaded bundle. The scene load starts only if the node's Out is true.
    /// </summary>
    void Relay_In_25()
    {
        logic_uScriptAct_AddAssetBundleWithTag_bundle_25 = (UnityEngine.AssetBundle)local_24_UnityEngine_AssetBundle;
        logic_uScriptAct_AddAssetBundleWithTag_uScriptAct_AddAssetBundleWithTag_25.In( logic_uScriptAct_AddAssetBundleWithTag_tag_25, logic_uScriptAct_AddAssetBundleWithTag_bundle_25 );
        if ((bool)logic_uScriptAct_AddAssetBundleWithTag_uScriptAct_AddAssetBundleWithTag_25.Out == true)
        {
            Relay_Load_26();
        }
    }
    
    void Relay_Progress_26()
    {
    }
    
    void Relay_Complete_26()
    {
    }
    
    /// <summary>
    /// Starts loading StartSceneName with index 0 and turns on polling. Its Progress and Complete
    /// relays are empty, so this is the final step of the chain.
    /// </summary>
    void Relay_Load_26()
    {
        logic_uScriptAct_LoadScene_levelName_26 = (System.String)StartSceneName;
        logic_uScriptAct_LoadScene_uScriptAct_LoadScene_26.Load( logic_uScriptAct_LoadScene_levelIndex_26, logic_uScriptAct_LoadScene_levelName_26, out logic_uScriptAct_LoadScene_progress_26 );
        logic_uScriptAct_LoadScene_UpdateProgress_26 = true;
    }
    
    void Relay_UpdateProgress_26()
    {
        logic_uScriptAct_LoadScene_levelName_26 = (System.String)StartSceneName;
        logic_uScriptAct_LoadScene_UpdateProgress_26 = logic_uScriptAct_LoadScene_uScriptAct_LoadScene_26.UpdateProgress( out logic_uScriptAct_LoadScene_progress_26 );
    }
    
    /// <summary>
    /// After the paths are resolved, asks for the launcher mode.
    /// </summary>
    void Relay_Out_28()
    {
        Relay_In_51();
    }
    
    /// <summary>
    /// Wraps Project and the chosen server into one-element arrays, runs the nested path graph, and
    /// copies eight of its outputs into the locals. The chain continues only when that graph raises
    /// Out, not from here.
    /// </summary>
    void Relay_In_28()
    {
        {
            List<System.Object> Project_Iterator = new List<System.Object>();
            Project_Iterator.Add( (System.Object)Project );
            logic_uScriptGraph_LauncherGetLoadPaths_Project_28 = Project_Iterator.ToArray();
        }
        
        {
            List<System.Object> Server_Iterator = new List<System.Object>();
            Server_Iterator.Add( (System.Object)local_Server_System_String );
            logic_uScriptGraph_LauncherGetLoadPaths_Server_28 = Server_Iterator.ToArray();
        }
        
        logic_uScriptGraph_LauncherGetLoadPaths_uScriptGraph_LauncherGetLoadPaths_28.In(logic_uScriptGraph_LauncherGetLoadPaths_Project_28, logic_uScriptGraph_LauncherGetLoadPaths_Server_28, out logic_uScriptGraph_LauncherGetLoadPaths_Project_Directory_28, out logic_uScriptGraph_LauncherGetLoadPaths_DataZip_URL_28, out logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_File_28, out logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_Local_URL_28, out logic_uScriptGraph_LauncherGetLoadPaths_DataZip_File_28, out logic_uScriptGraph_LauncherGetLoadPaths_Desc_File_28, out logic_uScriptGraph_LauncherGetLoadPaths_DescDataFile_28, out logic_uScriptGraph_LauncherGetLoadPaths_DataFileName_28, out logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_File_28, out logic_uScriptGraph_LauncherGetLoadPaths_MainScene_Bundle_Local_URL_28, out logic_uScriptGraph_LauncherGetLoadPaths_Desc_Local_URL_28);
        local_ProjectDirectory_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_Project_Directory_28;
        local_DataZipURL_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_DataZip_URL_28;
        local_StartSceneBundleFile_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_File_28;
        local_StartSceneBundleLocalURL_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_StartScene_Bundle_Local_URL_28;
        local_DataZipFile_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_DataZip_File_28;
        local_DescFile_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_Desc_File_28;
        local_DistrDescFile_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_DescDataFile_28;
        local_DataFileName_System_String = (System.String)logic_uScriptGraph_LauncherGetLoadPaths_DataFileName_28;
    }
    
    /// <summary>
    /// Both the OK outcome and the failed one lead to the distribution check.
    /// </summary>
    void Relay_IsOK_37()
    {
        Relay_In_40();
    }
    
    void Relay_IsFailed_37()
    {
        Relay_In_40();
    }
    
    /// <summary>
    /// Requests the MD5 of the archive at the DataZip URL and turns on polling. The size output is
    /// fetched, but only the md5 is carried forward.
    /// </summary>
    void Relay_In_37()
    {
        logic_uScriptAct_GetRemoteFileMD5_url_37 = (System.String)local_DataZipURL_System_String;
        logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_37.In( logic_uScriptAct_GetRemoteFileMD5_url_37, out logic_uScriptAct_GetRemoteFileMD5_size_37, out logic_uScriptAct_GetRemoteFileMD5_md5_37 );
        logic_uScriptAct_GetRemoteFileMD5_UpdateProgress_37 = true;
        local_RemoteMD5Sum_System_String = (System.String)logic_uScriptAct_GetRemoteFileMD5_md5_37;
    }
    
    /// <summary>
    /// Polled from Update. The md5 is copied only while the node still returns true.
    /// </summary>
    void Relay_UpdateProgress_37()
    {
        logic_uScriptAct_GetRemoteFileMD5_url_37 = (System.String)local_DataZipURL_System_String;
        logic_uScriptAct_GetRemoteFileMD5_UpdateProgress_37 = logic_uScriptAct_GetRemoteFileMD5_uScriptAct_GetRemoteFileMD5_37.UpdateProgress( out logic_uScriptAct_GetRemoteFileMD5_size_37, out logic_uScriptAct_GetRemoteFileMD5_md5_37 );
        if ( logic_uScriptAct_GetRemoteFileMD5_UpdateProgress_37 == true )
        {
            local_RemoteMD5Sum_System_String = (System.String)logic_uScriptAct_GetRemoteFileMD5_md5_37;
        }
    }
    
    void Relay_IsMissing_40()
    {
        Relay_In_6();
    }
    
    void Relay_IsDifferent_40()
    {
        Relay_In_6();
    }
    
    void Relay_IsEquals_40()
    {
        Relay_Load_1();
    }
    
    /// <summary>
    /// Feeds the check the description file path, the data file name (as DescName) and the remote
    /// MD5. The result comes back through the IsMissing, IsDifferent and IsEquals handlers.
    /// </summary>
    void Relay_In_40()
    {
        logic_uScriptGraph_LauncherCheckDistrData_DistrDescFile_40 = (System.String)local_DistrDescFile_System_String;
        logic_uScriptGraph_LauncherCheckDistrData_DescName_40 = (System.String)local_DataFileName_System_String;
        logic_uScriptGraph_LauncherCheckDistrData_RemoteMD5Sum_40 = (System.String)local_RemoteMD5Sum_System_String;
        logic_uScriptGraph_LauncherCheckDistrData_uScriptGraph_LauncherCheckDistrData_40.In(logic_uScriptGraph_LauncherCheckDistrData_DistrDescFile_40, logic_uScriptGraph_LauncherCheckDistrData_DescName_40, logic_uScriptGraph_LauncherCheckDistrData_RemoteMD5Sum_40);
    }
    
    void Relay_Progress_49()
    {
    }
    
    /// <summary>
    /// After a successful install, loads the start bundle, then sets the slider's active property
    /// false through SetBool node 20.
    /// </summary>
    void Relay_Complete_49()
    {
        Relay_Load_1();
        Relay_False_20();
    }
    
    /// <summary>
    /// An install error restarts from the MD5 request, which leads back through the check and
    /// possibly another delete and install. Each further error repeats that cycle.
    /// </summary>
    void Relay_Error_49()
    {
        Relay_In_37();
    }
    
    /// <summary>
    /// Starts installing the archive from its URL into the project directory, passing the
    /// description file, the data file name and the remote MD5 as eTag. It turns on polling and
    /// sets the slider to the initial progress.
    /// </summary>
    void Relay_In_49()
    {
        logic_uScriptAct_InstallFiles_url_49 = (System.String)local_DataZipURL_System_String;
        logic_uScriptAct_InstallFiles_filePath_49 = (System.String)local_DataZipFile_System_String;
        logic_uScriptAct_InstallFiles_directoryPath_49 = (System.String)local_ProjectDirectory_System_String;
        logic_uScriptAct_InstallFiles_infoFilePath_49 = (System.String)local_DistrDescFile_System_String;
        logic_uScriptAct_InstallFiles_infoName_49 = (System.String)local_DataFileName_System_String;
        logic_uScriptAct_InstallFiles_eTag_49 = (System.String)local_RemoteMD5Sum_System_String;
        logic_uScriptAct_InstallFiles_uScriptAct_InstallFiles_49.In( logic_uScriptAct_InstallFiles_url_49, logic_uScriptAct_InstallFiles_filePath_49, logic_uScriptAct_InstallFiles_directoryPath_49, logic_uScriptAct_InstallFiles_infoFilePath_49, logic_uScriptAct_InstallFiles_infoName_49, logic_uScriptAct_InstallFiles_eTag_49, out logic_uScriptAct_InstallFiles_progress_49 );
        logic_uScriptAct_InstallFiles_UpdateProgress_49 = true;
        property_value_Detox_ScriptEditor_Parameter_value_15 = (float)logic_uScriptAct_InstallFiles_progress_49;
        property_value_Detox_ScriptEditor_Parameter_value_15_Set_Refresh();
    }
    
    /// <summary>
    /// Polled from Update. It refreshes the input fields from the locals, and the slider is updated
    /// only while the node returns true.
    /// </summary>
    void Relay_UpdateProgress_49()
    {
        logic_uScriptAct_InstallFiles_url_49 = (System.String)local_DataZipURL_System_String;
        logic_uScriptAct_InstallFiles_filePath_49 = (System.String)local_DataZipFile_System_String;
        logic_uScriptAct_InstallFiles_directoryPath_49 = (System.String)local_ProjectDirectory_System_String;
        logic_uScriptAct_InstallFiles_infoFilePath_49 = (System.String)local_DistrDescFile_System_String;
        logic_uScriptAct_InstallFiles_infoName_49 = (System.String)local_DataFileName_System_String;
        logic_uScriptAct_InstallFiles_eTag_49 = (System.String)local_RemoteMD5Sum_System_String;
        logic_uScriptAct_InstallFiles_UpdateProgress_49 = logic_uScriptAct_InstallFiles_uScriptAct_InstallFiles_49.UpdateProgress( out logic_uScriptAct_InstallFiles_progress_49 );
        if ( logic_uScriptAct_InstallFiles_UpdateProgress_49 == true )
        {
            property_value_Detox_ScriptEditor_Parameter_value_15 = (float)logic_uScriptAct_InstallFiles_progress_49;
            property_value_Detox_ScriptEditor_Parameter_value_15_Set_Refresh();
        }
    }
    
    /// <summary>
    /// Launcher mode verifies the data, starting with the remote MD5.
    /// </summary>
    void Relay_IsLauncher_51()
    {
        Relay_In_37();
    }
    
    /// <summary>
    /// Default mode takes the same verification path as launcher mode.
    /// </summary>
    void Relay_IsDefault_51()
    {
        Relay_In_37();
    }
    
    /// <summary>
    /// PAK-client mode skips the MD5 check and the install, and loads the start bundle directly.
    /// </summary>
    void Relay_IsPAKClient_51()
    {
        Relay_Load_1();
    }
    
    /// <summary>
    /// Asks for the launcher mode; the answer arrives through one of the three mode handlers.
    /// </summary>
    void Relay_In_51()
    {
        logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_51.In();
    }
}

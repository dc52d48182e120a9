/*
 * Drives a chain of downloads for two scene bundles and a description file, then reports progress,
 * completion and errors through three events. Load and Loading store their eight arguments in the
 * external_ fields and start one of two chains. Each chain runs through private Relay_ methods
 * that fill a node's input fields, call it, and branch on its outputs or events. Load chooses
 * between checksums passed in and checksums read from the downloaded description file, then
 * fetches the start-scene bundle and, when that completes, the main-scene bundle. Loading checks
 * the two bundle URLs with download-state nodes instead. Update polls each loader whose flag is
 * set, and Awake must subscribe the node handlers before either entry point is used, since most
 * steps advance from events.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

#pragma warning disable 1591

/// <summary>
/// Every node is a long-lived field paired with fields for its inputs and outputs, so the values
/// from a node's last call stay readable by later relays and by Update.
/// </summary>
[Serializable]
[FriendlyName("LoadScript")]
[NodePath("Graphs")]
public class LoadAssetBundles : uScriptLogic
{
    /// <summary>
    /// Set by SetParent, which also passes the same object to every node.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    
    /// <summary>
    /// Set to true by Start and OnEnable and to false by OnDisable.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    //external parameters
    private System.String external_0 = string.Empty;
    /// <summary>
    /// Argument slots written by Load and Loading: external_0 and external_2 hold the start-scene
    /// URL and file, external_4 and external_5 the main-scene URL and file, external_26 and
    /// external_27 the description URL and file, and external_30 and external_31 the two checksums
    /// passed in.
    /// </summary>
    private System.String external_2 = string.Empty;
    private System.String external_4 = string.Empty;
    private System.String external_5 = string.Empty;
    /// <summary>
    /// Progress value shared by the out parameters, by every event's LogicEventArgs, and by loader
    /// 3's handlers and polling, which are the only places that write real progress into it.
    /// </summary>
    private System.Single external_6;
    private System.String external_26 = string.Empty;
    private System.String external_27 = string.Empty;
    /// <summary>
    /// An empty value in either of these sends Load down the path that downloads the description
    /// file.
    /// </summary>
    private System.String external_30 = string.Empty;
    private System.String external_31 = string.Empty;
    
    //local nodes
    private System.String local_17_System_String = "main_scene.ab";
    /// <summary>
    /// Together with main_scene.ab above, these are the names looked up in the description file to
    /// find each bundle's checksum.
    /// </summary>
    private System.String local_20_System_String = "start_scene.ab";
    /// <summary>
    /// Expected checksums passed to loaders 3 and 1. They are filled either from the arguments by
    /// the SetString nodes or from the description file by the GetMD5SumFromDescXML nodes.
    /// </summary>
    private System.String local_MainSceneMD5Desc_System_String = string.Empty;
    private System.String local_StartSceneMD5Desc_System_String = string.Empty;
    
    //logic nodes
    private uScriptAct_LoadFile logic_uScriptAct_LoadFile_uScriptAct_LoadFile_1 = new uScriptAct_LoadFile();
    /// <summary>
    /// Loader 1 fetches the start-scene bundle. Its url, path and md5Sum fields are copied again
    /// from the shared fields before every Load or UpdateProgress call.
    /// </summary>
    private System.String logic_uScriptAct_LoadFile_url_1 = string.Empty;
    private System.String logic_uScriptAct_LoadFile_path_1 = string.Empty;
    /// <summary>
    /// These two flags, like those of the other loaders, are never assigned, so they always pass
    /// false.
    /// </summary>
    private System.Boolean logic_uScriptAct_LoadFile_checkURL_1;
    private System.Boolean logic_uScriptAct_LoadFile_getDateFromServer_1;
    private System.String logic_uScriptAct_LoadFile_md5Sum_1 = string.Empty;
    private System.Single logic_uScriptAct_LoadFile_progress_1;
    /// <summary>
    /// While true, Update calls Relay_UpdateProgress_1 each frame. Load sets it, and the value
    /// returned by UpdateProgress replaces it.
    /// </summary>
    private bool logic_uScriptAct_LoadFile_UpdateProgress_1;
    
    /// <summary>
    /// Loader 3 fetches the main-scene bundle and is the only loader whose progress reaches
    /// external_6 and the events.
    /// </summary>
    private uScriptAct_LoadFile logic_uScriptAct_LoadFile_uScriptAct_LoadFile_3 = new uScriptAct_LoadFile();
    private System.String logic_uScriptAct_LoadFile_url_3 = string.Empty;
    private System.String logic_uScriptAct_LoadFile_path_3 = string.Empty;
    private System.Boolean logic_uScriptAct_LoadFile_checkURL_3;
    private System.Boolean logic_uScriptAct_LoadFile_getDateFromServer_3;
    private System.String logic_uScriptAct_LoadFile_md5Sum_3 = string.Empty;
    private System.Single logic_uScriptAct_LoadFile_progress_3;
    private bool logic_uScriptAct_LoadFile_UpdateProgress_3;
    
    /// <summary>
    /// Download-state check on the start-scene URL, used only by Loading.
    /// </summary>
    private uScriptAct_IsDownloadingFile logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_11 = new uScriptAct_IsDownloadingFile();
    private System.String logic_uScriptAct_IsDownloadingFile_url_11 = string.Empty;
    private bool logic_uScriptAct_IsDownloadingFile_Out_11 = true;
    
    /// <summary>
    /// Download-state check on the main-scene URL, reached only when node 11 reports that the
    /// start-scene URL is not downloading.
    /// </summary>
    private uScriptAct_IsDownloadingFile logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_13 = new uScriptAct_IsDownloadingFile();
    private System.String logic_uScriptAct_IsDownloadingFile_url_13 = string.Empty;
    private bool logic_uScriptAct_IsDownloadingFile_Out_13 = true;
    
    /// <summary>
    /// Value_15 is never assigned here, so it keeps its default of 0 when Relay_In_15 passes it in.
    /// </summary>
    private uScriptAct_SetFloat logic_uScriptAct_SetFloat_uScriptAct_SetFloat_15 = new uScriptAct_SetFloat();
    private System.Single logic_uScriptAct_SetFloat_Value_15;
    private System.Single logic_uScriptAct_SetFloat_Target_15;
    private bool logic_uScriptAct_SetFloat_Out_15 = true;
    
    /// <summary>
    /// Loader 16 fetches the description file. Its md5Sum field stays empty because no relay writes
    /// to it.
    /// </summary>
    private uScriptAct_LoadFile logic_uScriptAct_LoadFile_uScriptAct_LoadFile_16 = new uScriptAct_LoadFile();
    private System.String logic_uScriptAct_LoadFile_url_16 = string.Empty;
    private System.String logic_uScriptAct_LoadFile_path_16 = string.Empty;
    private System.Boolean logic_uScriptAct_LoadFile_checkURL_16;
    private System.Boolean logic_uScriptAct_LoadFile_getDateFromServer_16;
    private System.String logic_uScriptAct_LoadFile_md5Sum_16 = string.Empty;
    private System.Single logic_uScriptAct_LoadFile_progress_16;
    private bool logic_uScriptAct_LoadFile_UpdateProgress_16;
    
    /// <summary>
    /// Node 21 reads the main_scene.ab checksum and node 22 below reads the start_scene.ab
    /// checksum, both from the file path in external_27.
    /// </summary>
    private uScriptAct_GetMD5SumFromDescXML logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_21 = new uScriptAct_GetMD5SumFromDescXML();
    private System.String logic_uScriptAct_GetMD5SumFromDescXML_path_21 = string.Empty;
    private System.String logic_uScriptAct_GetMD5SumFromDescXML_name_21 = string.Empty;
    private System.String logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_21;
    private bool logic_uScriptAct_GetMD5SumFromDescXML_Out_21 = true;
    
    private uScriptAct_GetMD5SumFromDescXML logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_22 = new uScriptAct_GetMD5SumFromDescXML();
    private System.String logic_uScriptAct_GetMD5SumFromDescXML_path_22 = string.Empty;
    private System.String logic_uScriptAct_GetMD5SumFromDescXML_name_22 = string.Empty;
    private System.String logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_22;
    private bool logic_uScriptAct_GetMD5SumFromDescXML_Out_22 = true;
    
    /// <summary>
    /// Node 24 tests MD5StartScene and node 25 below tests MD5MainScene against the empty string.
    /// </summary>
    private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_24 = new uScriptCon_CompareString();
    private System.String logic_uScriptCon_CompareString_A_24 = string.Empty;
    private System.String logic_uScriptCon_CompareString_B_24 = string.Empty;
    private bool logic_uScriptCon_CompareString_Same_24 = true;
    private bool logic_uScriptCon_CompareString_Different_24 = true;
    
    private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_25 = new uScriptCon_CompareString();
    private System.String logic_uScriptCon_CompareString_A_25 = string.Empty;
    private System.String logic_uScriptCon_CompareString_B_25 = string.Empty;
    private bool logic_uScriptCon_CompareString_Same_25 = true;
    private bool logic_uScriptCon_CompareString_Different_25 = true;
    
    /// <summary>
    /// Node 32 copies MD5StartScene and node 34 below copies MD5MainScene into the checksum locals,
    /// with case and whitespace left unchanged.
    /// </summary>
    private uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_32 = new uScriptAct_SetString();
    private System.String logic_uScriptAct_SetString_Value_32 = string.Empty;
    private System.Boolean logic_uScriptAct_SetString_ToUpperCase_32;
    private System.Boolean logic_uScriptAct_SetString_ToLowerCase_32;
    private System.Boolean logic_uScriptAct_SetString_TrimWhitespace_32;
    private System.String logic_uScriptAct_SetString_Target_32;
    private bool logic_uScriptAct_SetString_Out_32 = true;
    
    private uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_34 = new uScriptAct_SetString();
    private System.String logic_uScriptAct_SetString_Value_34 = string.Empty;
    private System.Boolean logic_uScriptAct_SetString_ToUpperCase_34;
    private System.Boolean logic_uScriptAct_SetString_ToLowerCase_34;
    private System.Boolean logic_uScriptAct_SetString_TrimWhitespace_34;
    private System.String logic_uScriptAct_SetString_Target_34;
    private bool logic_uScriptAct_SetString_Out_34 = true;
    
    /// <summary>
    /// Signature shared by the three public events. The args object is always a LogicEventArgs.
    /// </summary>
    public delegate void uScriptEventHandler(object sender, LogicEventArgs args);
    
    /// <summary>
    /// Raised by Relay_Connection_8 when loader 3 completes, or from Loading when neither URL is
    /// reported as downloading.
    /// </summary>
    [FriendlyName("OnComplete")]
    public event uScriptEventHandler OnComplete;
    
    /// <summary>
    /// Raised only from loader 3's Progress event, with the latest main-scene progress.
    /// </summary>
    [FriendlyName("OnProgress")]
    public event uScriptEventHandler OnProgress;
    /// <summary>
    /// Raised when any of the three loaders reports an error. Progress carries whatever external_6
    /// held at that point.
    /// </summary>
    [FriendlyName("OnError")]
    public event uScriptEventHandler OnError;
    
    /// <summary>
    /// Both hook methods only call SyncEventListeners, which has an empty body.
    /// </summary>
    void SyncUnityHooks()
    {
        this.SyncEventListeners();
    }
    
    void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
    }
    
    void SyncEventListeners()
    {
    }
    
    void UnregisterEventListeners()
    {
    }
    
    /// <summary>
    /// Every node gets the same parent object as this class, and the same twelve nodes are wired in
    /// Awake and OnDestroy.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        this.parentGameObject = g;
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_1.SetParent(g);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_3.SetParent(g);
        logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_11.SetParent(g);
        logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_13.SetParent(g);
        logic_uScriptAct_SetFloat_uScriptAct_SetFloat_15.SetParent(g);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_16.SetParent(g);
        logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_21.SetParent(g);
        logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_22.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_24.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_25.SetParent(g);
        logic_uScriptAct_SetString_uScriptAct_SetString_32.SetParent(g);
        logic_uScriptAct_SetString_uScriptAct_SetString_34.SetParent(g);
    }
    
    /// <summary>
    /// Subscribes this class to the loader, download-state and checksum node events. The chains
    /// move on from these events, so without this a completed download would start nothing further.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_1.Progress += new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Progress_1);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_1.Complete += new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Complete_1);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_1.Error += new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Error_1);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_3.Progress += new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Progress_3);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_3.Complete += new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Complete_3);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_3.Error += new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Error_3);
        logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_11.IsDownloading += new System.Action<System.Object, EventArgs>(uScriptAct_IsDownloadingFile_IsDownloading_11);
        logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_11.IsNotDownloading += new System.Action<System.Object, EventArgs>(uScriptAct_IsDownloadingFile_IsNotDownloading_11);
        logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_13.IsDownloading += new System.Action<System.Object, EventArgs>(uScriptAct_IsDownloadingFile_IsDownloading_13);
        logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_13.IsNotDownloading += new System.Action<System.Object, EventArgs>(uScriptAct_IsDownloadingFile_IsNotDownloading_13);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_16.Progress += new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Progress_16);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_16.Complete += new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Complete_16);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_16.Error += new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Error_16);
        logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_21.IsOK += new System.Action<System.Object, EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsOK_21);
        logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_21.IsFailed += new System.Action<System.Object, EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsFailed_21);
        logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_22.IsOK += new System.Action<System.Object, EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsOK_22);
        logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_22.IsFailed += new System.Action<System.Object, EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsFailed_22);
    }
    
    /// <summary>
    /// Start and OnEnable only call the empty sync hooks and set the registration flag.
    /// Subscription to the nodes happens in Awake.
    /// </summary>
    public void Start()
    {
        this.SyncUnityHooks();
        
        m_RegisteredForEvents = true;
    }
    
    public void OnEnable()
    {
        this.RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    public void OnDisable()
    {
        this.UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// Polls each loader whose UpdateProgress flag is true, once per frame. A loader stops being
    /// polled as soon as its UpdateProgress call returns false.
    /// </summary>
    public void Update()
    {
        this.SyncEventListeners();
        
        if (logic_uScriptAct_LoadFile_UpdateProgress_1 == true)
        {
            Relay_UpdateProgress_1();
        }
        if (logic_uScriptAct_LoadFile_UpdateProgress_3 == true)
        {
            Relay_UpdateProgress_3();
        }
        if (logic_uScriptAct_LoadFile_UpdateProgress_16 == true)
        {
            Relay_UpdateProgress_16();
        }
    }
    
    /// <summary>
    /// Each removal builds a new delegate, which C# matches to the one added in Awake because both
    /// have the same target and method.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_1.Progress -= new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Progress_1);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_1.Complete -= new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Complete_1);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_1.Error -= new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Error_1);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_3.Progress -= new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Progress_3);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_3.Complete -= new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Complete_3);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_3.Error -= new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Error_3);
        logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_11.IsDownloading -= new System.Action<System.Object, EventArgs>(uScriptAct_IsDownloadingFile_IsDownloading_11);
        logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_11.IsNotDownloading -= new System.Action<System.Object, EventArgs>(uScriptAct_IsDownloadingFile_IsNotDownloading_11);
        logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_13.IsDownloading -= new System.Action<System.Object, EventArgs>(uScriptAct_IsDownloadingFile_IsDownloading_13);
        logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_13.IsNotDownloading -= new System.Action<System.Object, EventArgs>(uScriptAct_IsDownloadingFile_IsNotDownloading_13);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_16.Progress -= new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Progress_16);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_16.Complete -= new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Complete_16);
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_16.Error -= new System.Action<System.Object, EventArgs>(uScriptAct_LoadFile_Error_16);
        logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_21.IsOK -= new System.Action<System.Object, EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsOK_21);
        logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_21.IsFailed -= new System.Action<System.Object, EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsFailed_21);
        logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_22.IsOK -= new System.Action<System.Object, EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsOK_22);
        logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_22.IsFailed -= new System.Action<System.Object, EventArgs>(uScriptAct_GetMD5SumFromDescXML_IsFailed_22);
    }
    
    /// <summary>
    /// Loaders 1 and 16 forward their events without touching external_6, so their progress never
    /// reaches the public events.
    /// </summary>
    void uScriptAct_LoadFile_Progress_1(System.Object o, EventArgs e)
    {
        Relay_Progress_1();
    }
    
    void uScriptAct_LoadFile_Complete_1(System.Object o, EventArgs e)
    {
        Relay_Complete_1();
    }
    
    void uScriptAct_LoadFile_Error_1(System.Object o, EventArgs e)
    {
        Relay_Error_1();
    }
    
    /// <summary>
    /// The three handlers for loader 3 copy its last progress into external_6 before relaying, so
    /// the event args carry the current value.
    /// </summary>
    void uScriptAct_LoadFile_Progress_3(System.Object o, EventArgs e)
    {
        this.external_6 = this.logic_uScriptAct_LoadFile_progress_3;
        Relay_Progress_3();
    }
    
    void uScriptAct_LoadFile_Complete_3(System.Object o, EventArgs e)
    {
        this.external_6 = this.logic_uScriptAct_LoadFile_progress_3;
        Relay_Complete_3();
    }
    
    void uScriptAct_LoadFile_Error_3(System.Object o, EventArgs e)
    {
        this.external_6 = this.logic_uScriptAct_LoadFile_progress_3;
        Relay_Error_3();
    }
    
    void uScriptAct_IsDownloadingFile_IsDownloading_11(System.Object o, EventArgs e)
    {
        Relay_IsDownloading_11();
    }
    
    void uScriptAct_IsDownloadingFile_IsNotDownloading_11(System.Object o, EventArgs e)
    {
        Relay_IsNotDownloading_11();
    }
    
    void uScriptAct_IsDownloadingFile_IsDownloading_13(System.Object o, EventArgs e)
    {
        Relay_IsDownloading_13();
    }
    
    void uScriptAct_IsDownloadingFile_IsNotDownloading_13(System.Object o, EventArgs e)
    {
        Relay_IsNotDownloading_13();
    }
    
    void uScriptAct_LoadFile_Progress_16(System.Object o, EventArgs e)
    {
        Relay_Progress_16();
    }
    
    void uScriptAct_LoadFile_Complete_16(System.Object o, EventArgs e)
    {
        Relay_Complete_16();
    }
    
    void uScriptAct_LoadFile_Error_16(System.Object o, EventArgs e)
    {
        Relay_Error_16();
    }
    
    /// <summary>
    /// Both the OK and failed handlers copy the node's md5Sum output into the checksum local. Their
    /// relays are empty, and Relay_In_21 advances the chain from the node's Out flag instead.
    /// </summary>
    void uScriptAct_GetMD5SumFromDescXML_IsOK_21(System.Object o, EventArgs e)
    {
        this.local_MainSceneMD5Desc_System_String = this.logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_21;
        Relay_IsOK_21();
    }
    
    void uScriptAct_GetMD5SumFromDescXML_IsFailed_21(System.Object o, EventArgs e)
    {
        this.local_MainSceneMD5Desc_System_String = this.logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_21;
        Relay_IsFailed_21();
    }
    
    void uScriptAct_GetMD5SumFromDescXML_IsOK_22(System.Object o, EventArgs e)
    {
        this.local_StartSceneMD5Desc_System_String = this.logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_22;
        Relay_IsOK_22();
    }
    
    void uScriptAct_GetMD5SumFromDescXML_IsFailed_22(System.Object o, EventArgs e)
    {
        this.local_StartSceneMD5Desc_System_String = this.logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_22;
        Relay_IsFailed_22();
    }
    
    /// <summary>
    /// Stores the arguments, then checks whether the start-scene URL is downloading. If it is,
    /// loader 1 starts. If not, the main-scene URL is checked, which either starts loader 3 or
    /// raises OnComplete.
    /// </summary>
    [FriendlyName("Loading")]
    public void Loading([FriendlyName("DescURL")] System.String DescURL, [FriendlyName("DescFile")] System.String DescFile, [FriendlyName("StartSceneBundleURL")] System.String StartSceneBundleURL, [FriendlyName("StartSceneBundleFile")] System.String StartSceneBundleFile, [FriendlyName("MD5StartScene")] System.String MD5StartScene, [FriendlyName("MainSceneBundleURL")] System.String MainSceneBundleURL, [FriendlyName("MD5MainScene")] System.String MD5MainScene, [FriendlyName("MainSceneBundleFile")] System.String MainSceneBundleFile, [FriendlyName("Progress")] out float Progress)
    {
        this.external_26 = DescURL;
        this.external_27 = DescFile;
        this.external_0 = StartSceneBundleURL;
        this.external_2 = StartSceneBundleFile;
        this.external_30 = MD5StartScene;
        this.external_4 = MainSceneBundleURL;
        this.external_31 = MD5MainScene;
        this.external_5 = MainSceneBundleFile;
        // Relay_In_15 runs after the check, so anything the check path wrote to external_6 during
        // this call is replaced before Progress is read.
        Relay_In_11();
        Relay_In_15();
        Progress = this.external_6;
    }
    
    /// <summary>
    /// Same arguments as Loading, but first tests whether MD5StartScene is empty to choose between
    /// using the given checksums and downloading the description file.
    /// </summary>
    [FriendlyName("Load")]
    public void Load([FriendlyName("DescURL")] System.String DescURL, [FriendlyName("DescFile")] System.String DescFile, [FriendlyName("StartSceneBundleURL")] System.String StartSceneBundleURL, [FriendlyName("StartSceneBundleFile")] System.String StartSceneBundleFile, [FriendlyName("MD5StartScene")] System.String MD5StartScene, [FriendlyName("MainSceneBundleURL")] System.String MainSceneBundleURL, [FriendlyName("MD5MainScene")] System.String MD5MainScene, [FriendlyName("MainSceneBundleFile")] System.String MainSceneBundleFile, [FriendlyName("Progress")] out float Progress)
    {
        this.external_26 = DescURL;
        this.external_27 = DescFile;
        this.external_0 = StartSceneBundleURL;
        this.external_2 = StartSceneBundleFile;
        this.external_30 = MD5StartScene;
        this.external_4 = MainSceneBundleURL;
        this.external_31 = MD5MainScene;
        this.external_5 = MainSceneBundleFile;
        Relay_In_24();
        Relay_In_15();
        // Progress comes from Relay_In_15 rather than from any download, so callers should follow
        // later values through the events.
        Progress = this.external_6;
    }
    
    private void Relay_Connection_0()
    {
    }
    
    private void Relay_Progress_1()
    {
    }
    
    private void Relay_Complete_1()
    {
        // Starts the main-scene download directly.
        Relay_Load_3();
    }
    
    /// <summary>
    /// Errors from loaders 1 and 16 go to the same OnError relay as loader 3, so a handler cannot
    /// tell which download failed.
    /// </summary>
    private void Relay_Error_1()
    {
        Relay_Connection_9();
    }
    
    /// <summary>
    /// Starts the start-scene download into external_2, verifying it against whichever start-scene
    /// checksum was stored last, then turns on polling for this loader.
    /// </summary>
    private void Relay_Load_1()
    {
        logic_uScriptAct_LoadFile_url_1 = this.external_0;
        
        logic_uScriptAct_LoadFile_path_1 = this.external_2;
        
        logic_uScriptAct_LoadFile_md5Sum_1 = this.local_StartSceneMD5Desc_System_String;
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_1.Load(logic_uScriptAct_LoadFile_url_1, logic_uScriptAct_LoadFile_path_1, logic_uScriptAct_LoadFile_checkURL_1, logic_uScriptAct_LoadFile_getDateFromServer_1, logic_uScriptAct_LoadFile_md5Sum_1, out logic_uScriptAct_LoadFile_progress_1);
        logic_uScriptAct_LoadFile_UpdateProgress_1 = true;
    }
    
    /// <summary>
    /// Copies the inputs again before polling so the node fields match the shared values. The
    /// progress result goes only into this loader's own field.
    /// </summary>
    private void Relay_UpdateProgress_1()
    {
        logic_uScriptAct_LoadFile_url_1 = this.external_0;
        
        logic_uScriptAct_LoadFile_path_1 = this.external_2;
        
        logic_uScriptAct_LoadFile_md5Sum_1 = this.local_StartSceneMD5Desc_System_String;
        logic_uScriptAct_LoadFile_UpdateProgress_1 = logic_uScriptAct_LoadFile_uScriptAct_LoadFile_1.UpdateProgress(out logic_uScriptAct_LoadFile_progress_1);
        if (logic_uScriptAct_LoadFile_UpdateProgress_1 == true)
        {
        }
    }
    
    private void Relay_Connection_2()
    {
    }
    
    private void Relay_Progress_3()
    {
        Relay_Connection_7();
    }
    
    private void Relay_Complete_3()
    {
        Relay_Connection_8();
    }
    
    private void Relay_Error_3()
    {
        Relay_Connection_9();
    }
    
    /// <summary>
    /// Starts the main-scene download, reached from loader 1's Complete event or from node 13. It
    /// then publishes the loader's first progress value to external_6.
    /// </summary>
    private void Relay_Load_3()
    {
        logic_uScriptAct_LoadFile_url_3 = this.external_4;
        
        logic_uScriptAct_LoadFile_path_3 = this.external_5;
        
        logic_uScriptAct_LoadFile_md5Sum_3 = this.local_MainSceneMD5Desc_System_String;
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_3.Load(logic_uScriptAct_LoadFile_url_3, logic_uScriptAct_LoadFile_path_3, logic_uScriptAct_LoadFile_checkURL_3, logic_uScriptAct_LoadFile_getDateFromServer_3, logic_uScriptAct_LoadFile_md5Sum_3, out logic_uScriptAct_LoadFile_progress_3);
        logic_uScriptAct_LoadFile_UpdateProgress_3 = true;
        this.external_6 = this.logic_uScriptAct_LoadFile_progress_3;
    }
    
    /// <summary>
    /// Publishes progress to external_6 only while UpdateProgress returns true. When it returns
    /// false, both polling and publishing stop for this loader.
    /// </summary>
    private void Relay_UpdateProgress_3()
    {
        logic_uScriptAct_LoadFile_url_3 = this.external_4;
        
        logic_uScriptAct_LoadFile_path_3 = this.external_5;
        
        logic_uScriptAct_LoadFile_md5Sum_3 = this.local_MainSceneMD5Desc_System_String;
        logic_uScriptAct_LoadFile_UpdateProgress_3 = logic_uScriptAct_LoadFile_uScriptAct_LoadFile_3.UpdateProgress(out logic_uScriptAct_LoadFile_progress_3);
        if (logic_uScriptAct_LoadFile_UpdateProgress_3 == true)
        {
            this.external_6 = this.logic_uScriptAct_LoadFile_progress_3;
        }
    }
    
    private void Relay_Connection_4()
    {
    }
    
    private void Relay_Connection_5()
    {
    }
    
    private void Relay_Connection_6()
    {
    }
    
    /// <summary>
    /// Each of the three event relays builds a new LogicEventArgs from external_6 and does nothing
    /// when no subscriber is attached.
    /// </summary>
    private void Relay_Connection_7()
    {
        if (OnProgress != null)
        {
            LogicEventArgs uscriptEvent = new LogicEventArgs();
            uscriptEvent.Progress = this.external_6;
            OnProgress(this, uscriptEvent);
        }
    }
    
    private void Relay_Connection_8()
    {
        if (OnComplete != null)
        {
            LogicEventArgs uscriptEvent = new LogicEventArgs();
            uscriptEvent.Progress = this.external_6;
            OnComplete(this, uscriptEvent);
        }
    }
    
    private void Relay_Connection_9()
    {
        if (OnError != null)
        {
            LogicEventArgs uscriptEvent = new LogicEventArgs();
            uscriptEvent.Progress = this.external_6;
            OnError(this, uscriptEvent);
        }
    }
    
    private void Relay_Connection_10()
    {
    }
    
    /// <summary>
    /// When node 11 reports the start-scene URL as downloading, loader 1 is started, and its
    /// completion then leads on to loader 3.
    /// </summary>
    private void Relay_IsDownloading_11()
    {
        Relay_Load_1();
    }
    
    /// <summary>
    /// The start scene is not downloading, so the main-scene URL is checked next.
    /// </summary>
    private void Relay_IsNotDownloading_11()
    {
        Relay_In_13();
    }
    
    private void Relay_In_11()
    {
        logic_uScriptAct_IsDownloadingFile_url_11 = this.external_0;
        logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_11.In(logic_uScriptAct_IsDownloadingFile_url_11);
    }
    
    private void Relay_IsDownloading_13()
    {
        Relay_Load_3();
    }
    
    /// <summary>
    /// Neither URL is reported as downloading, so OnComplete is raised without any loader running.
    /// </summary>
    private void Relay_IsNotDownloading_13()
    {
        Relay_Connection_8();
    }
    
    private void Relay_In_13()
    {
        logic_uScriptAct_IsDownloadingFile_url_13 = this.external_4;
        logic_uScriptAct_IsDownloadingFile_uScriptAct_IsDownloadingFile_13.In(logic_uScriptAct_IsDownloadingFile_url_13);
    }
    
    /// <summary>
    /// Writes the node's output for the unassigned Value_15 into external_6. Both entry points call
    /// this as their last step before reading Progress.
    /// </summary>
    private void Relay_In_15()
    {
        logic_uScriptAct_SetFloat_uScriptAct_SetFloat_15.In(logic_uScriptAct_SetFloat_Value_15, out logic_uScriptAct_SetFloat_Target_15);
        this.external_6 = logic_uScriptAct_SetFloat_Target_15;
    }
    
    private void Relay_Progress_16()
    {
    }
    
    /// <summary>
    /// When the description file completes, the start-scene checksum is read first, then the
    /// main-scene checksum.
    /// </summary>
    private void Relay_Complete_16()
    {
        Relay_In_22();
    }
    
    private void Relay_Error_16()
    {
        Relay_Connection_9();
    }
    
    /// <summary>
    /// Downloads the description file from external_26 to external_27 with an empty checksum and
    /// enables its polling.
    /// </summary>
    private void Relay_Load_16()
    {
        logic_uScriptAct_LoadFile_url_16 = this.external_26;
        
        logic_uScriptAct_LoadFile_path_16 = this.external_27;
        logic_uScriptAct_LoadFile_uScriptAct_LoadFile_16.Load(logic_uScriptAct_LoadFile_url_16, logic_uScriptAct_LoadFile_path_16, logic_uScriptAct_LoadFile_checkURL_16, logic_uScriptAct_LoadFile_getDateFromServer_16, logic_uScriptAct_LoadFile_md5Sum_16, out logic_uScriptAct_LoadFile_progress_16);
        logic_uScriptAct_LoadFile_UpdateProgress_16 = true;
    }
    
    /// <summary>
    /// Polling for loader 16 only tracks its flag. Its progress is not published.
    /// </summary>
    private void Relay_UpdateProgress_16()
    {
        logic_uScriptAct_LoadFile_url_16 = this.external_26;
        
        logic_uScriptAct_LoadFile_path_16 = this.external_27;
        logic_uScriptAct_LoadFile_UpdateProgress_16 = logic_uScriptAct_LoadFile_uScriptAct_LoadFile_16.UpdateProgress(out logic_uScriptAct_LoadFile_progress_16);
        if (logic_uScriptAct_LoadFile_UpdateProgress_16 == true)
        {
        }
    }
    
    private void Relay_IsOK_21()
    {
    }
    
    private void Relay_IsFailed_21()
    {
    }
    
    /// <summary>
    /// Reads the main_scene.ab checksum from the downloaded description file. The chain goes on to
    /// loader 1 only when the node's Out flag is true, so a false Out stops the chain without
    /// raising any event.
    /// </summary>
    private void Relay_In_21()
    {
        logic_uScriptAct_GetMD5SumFromDescXML_path_21 = this.external_27;
        
        logic_uScriptAct_GetMD5SumFromDescXML_name_21 = local_17_System_String;
        
        logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_21.In(logic_uScriptAct_GetMD5SumFromDescXML_path_21, logic_uScriptAct_GetMD5SumFromDescXML_name_21, out logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_21);
        // Written here and again by whichever IsOK or IsFailed handler the node raises.
        this.local_MainSceneMD5Desc_System_String = logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_21;
        bool test_0 = logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_21.Out;
        if (test_0 == true)
        {
            Relay_Load_1();
        }
    }
    
    private void Relay_IsOK_22()
    {
    }
    
    private void Relay_IsFailed_22()
    {
    }
    
    /// <summary>
    /// Reads the start_scene.ab checksum, overwriting any value that Relay_In_32 stored from the
    /// arguments. Example: with MD5StartScene "x" and MD5MainScene empty, Load stores "x", then
    /// node 25 starts the description download, and this step replaces "x" with the file's entry.
    /// </summary>
    private void Relay_In_22()
    {
        logic_uScriptAct_GetMD5SumFromDescXML_path_22 = this.external_27;
        
        logic_uScriptAct_GetMD5SumFromDescXML_name_22 = local_20_System_String;
        
        logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_22.In(logic_uScriptAct_GetMD5SumFromDescXML_path_22, logic_uScriptAct_GetMD5SumFromDescXML_name_22, out logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_22);
        this.local_StartSceneMD5Desc_System_String = logic_uScriptAct_GetMD5SumFromDescXML_md5Sum_22;
        bool test_0 = logic_uScriptAct_GetMD5SumFromDescXML_uScriptAct_GetMD5SumFromDescXML_22.Out;
        if (test_0 == true)
        {
            Relay_In_21();
        }
    }
    
    private void Relay_Connection_23()
    {
    }
    
    /// <summary>
    /// Both outputs are tested separately, so the empty and non-empty branches are handled
    /// independently of each other.
    /// </summary>
    private void Relay_In_24()
    {
        this.logic_uScriptCon_CompareString_A_24 = external_30;
        
        // Empty MD5StartScene means the checksums must come from the description file, so Same
        // starts loader 16.
        this.logic_uScriptCon_CompareString_B_24 = string.Empty;
        
        
        logic_uScriptCon_CompareString_uScriptCon_CompareString_24.In(logic_uScriptCon_CompareString_A_24, logic_uScriptCon_CompareString_B_24);
        bool test_0 = logic_uScriptCon_CompareString_uScriptCon_CompareString_24.Same;
        bool test_1 = logic_uScriptCon_CompareString_uScriptCon_CompareString_24.Different;
        if (test_0 == true)
        {
            Relay_Load_16();
        }
        if (test_1 == true)
        {
            Relay_In_32();
        }
    }
    
    /// <summary>
    /// Reached only after MD5StartScene was found non-empty and copied. An empty MD5MainScene still
    /// falls back to the description download.
    /// </summary>
    private void Relay_In_25()
    {
        this.logic_uScriptCon_CompareString_A_25 = external_31;
        
        this.logic_uScriptCon_CompareString_B_25 = string.Empty;
        
        
        logic_uScriptCon_CompareString_uScriptCon_CompareString_25.In(logic_uScriptCon_CompareString_A_25, logic_uScriptCon_CompareString_B_25);
        bool test_0 = logic_uScriptCon_CompareString_uScriptCon_CompareString_25.Same;
        bool test_1 = logic_uScriptCon_CompareString_uScriptCon_CompareString_25.Different;
        if (test_0 == true)
        {
            Relay_Load_16();
        }
        if (test_1 == true)
        {
            Relay_In_34();
        }
    }
    
    private void Relay_Connection_26()
    {
    }
    
    private void Relay_Connection_27()
    {
    }
    
    private void Relay_Connection_30()
    {
    }
    
    private void Relay_Connection_31()
    {
    }
    
    /// <summary>
    /// Copies MD5StartScene into the start-scene checksum local, then checks MD5MainScene when the
    /// node reports Out.
    /// </summary>
    private void Relay_In_32()
    {
        this.logic_uScriptAct_SetString_Value_32 = external_30;
        
        
        this.logic_uScriptAct_SetString_ToUpperCase_32 = false;
        this.logic_uScriptAct_SetString_ToLowerCase_32 = false;
        this.logic_uScriptAct_SetString_TrimWhitespace_32 = false;
        
        
        
        
        
        
        logic_uScriptAct_SetString_uScriptAct_SetString_32.In(logic_uScriptAct_SetString_Value_32, logic_uScriptAct_SetString_ToUpperCase_32, logic_uScriptAct_SetString_ToLowerCase_32, logic_uScriptAct_SetString_TrimWhitespace_32, out logic_uScriptAct_SetString_Target_32);
        this.local_StartSceneMD5Desc_System_String = logic_uScriptAct_SetString_Target_32;
        bool test_0 = logic_uScriptAct_SetString_uScriptAct_SetString_32.Out;
        if (test_0 == true)
        {
            Relay_In_25();
        }
    }
    
    /// <summary>
    /// Copies MD5MainScene into the main-scene checksum local. With both checksums given, loader 1
    /// starts without downloading the description file.
    /// </summary>
    private void Relay_In_34()
    {
        this.logic_uScriptAct_SetString_Value_34 = external_31;
        
        
        this.logic_uScriptAct_SetString_ToUpperCase_34 = false;
        this.logic_uScriptAct_SetString_ToLowerCase_34 = false;
        this.logic_uScriptAct_SetString_TrimWhitespace_34 = false;
        
        
        
        
        
        
        logic_uScriptAct_SetString_uScriptAct_SetString_34.In(logic_uScriptAct_SetString_Value_34, logic_uScriptAct_SetString_ToUpperCase_34, logic_uScriptAct_SetString_ToLowerCase_34, logic_uScriptAct_SetString_TrimWhitespace_34, out logic_uScriptAct_SetString_Target_34);
        this.local_MainSceneMD5Desc_System_String = logic_uScriptAct_SetString_Target_34;
        bool test_0 = logic_uScriptAct_SetString_uScriptAct_SetString_34.Out;
        if (test_0 == true)
        {
            Relay_Load_1();
        }
    }
    /// <summary>
    /// Event payload for all three public events. Progress is the only data it carries, copied from
    /// external_6.
    /// </summary>
    public class LogicEventArgs : EventArgs
    {
        public float Progress;
    }
}

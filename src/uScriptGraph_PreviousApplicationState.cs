/*
 * Records which navigation mode (fly, walk, cardboard, orbit view or interactive map) was last
 * deactivated, and later reactivates it. The restore runs when the Button is clicked, or when the
 * Escape key is reported held while CardboardPanel is active. At startup, a uScript_Global start
 * event finds five camera objects by name and passes each one, in a fixed order, through a camera
 * initializer node. Each frame, a uScript_Update event clears a flag. Each state's deactivate
 * event writes that state's name into a shared string and sets the flag, so only the first
 * deactivation after a frame reset is stored. SetParent must run before Start; Awake, OnEnable,
 * Start, OnDisable and OnDestroy add and remove the event subscriptions.
 */
using System;
// uScript Action Node Namespaces
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object; // prevent ambiguous reference error with uScript and System.Object
// uScript Event Node Namespaces

[FriendlyNameAttribute("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class uScriptGraph_PreviousApplicationState : uScriptLogic
{
    /// <summary>
    /// Set by SetParent. SyncUnityHooks copies it into both owner connections, so it must be
    /// assigned before Start. If it is still null then, the start and per-frame handlers are never
    /// subscribed, because RegisterForUnityHooks also skips null owners.
    /// </summary>
    GameObject parentGameObject;
    uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until OnEnable or Start finishes, and false again after OnDisable. While it is false,
    /// every "changed or not registered" test in the hook and relay methods takes its branch. That
    /// forces the camera lookups, the button rewiring and the owner subscriptions to run again on
    /// the next enable.
    /// </summary>
    bool m_RegisteredForEvents = false;
    
    /// <summary>
    /// Clicking this object starts the restore chain. The hook methods add a
    /// uScript_uGUIButtonClickEvent component to it if it has none and route that component's
    /// Clicked event to Relay_Clicked_145.
    /// </summary>
    public GameObject Button;
    /// <summary>
    /// The Button value that was last wired. When Button differs from it, the hook methods move the
    /// click subscription from this old object to the new one.
    /// </summary>
    GameObject Button_previous;
    /// <summary>
    /// Relay_In_71 checks this panel every frame, with the in-hierarchy option on. The Escape key
    /// is only examined while the panel reports active.
    /// </summary>
    public GameObject CardboardPanel;
    /// <summary>
    /// Mirrors CardboardPanel after each change check; no event subscription depends on it.
    /// </summary>
    GameObject CardboardPanel_previous;
    /// <summary>
    /// Each camera field is filled by GameObject.Find in SyncUnityHooks and may then be replaced by
    /// its initializer node during the startup chain. The state relays read these fields when they
    /// activate a mode. The matching _previous fields only mirror the last value seen and carry no
    /// subscriptions.
    /// </summary>
    private GameObject local_CardboardCamera_UnityEngine_GameObject = default(GameObject);
    private GameObject local_CardboardCamera_UnityEngine_GameObject_previous = default(GameObject);
    private GameObject local_FlyCamera_UnityEngine_GameObject = default(GameObject);
    private GameObject local_FlyCamera_UnityEngine_GameObject_previous = default(GameObject);
    private GameObject local_OrbitViewCamera_UnityEngine_GameObject = default(GameObject);
    private GameObject local_OrbitViewCamera_UnityEngine_GameObject_previous = default(GameObject);
    /// <summary>
    /// Holds the name of the mode recorded at its last deactivation: "Fly", "Walk", "Cardboard",
    /// "OrbitView" or "InteractiveMap". SetString nodes 28, 39, 41, 43 and 45 write it, and the
    /// comparison chain from Relay_In_30 reads it. Any value that matches none of the five names
    /// falls through that chain to the fly branch.
    /// </summary>
    private string local_PreviousState_System_String = "";
    /// <summary>
    /// Gates recording. Relay_False_49 clears it on every Update, and each recording relay sets it
    /// through a SetBool node after writing the name. A deactivation that arrives while it is true
    /// is not recorded, so at most one name is stored between two Updates.
    /// </summary>
    private bool local_StateDeactivated_System_Boolean = (bool)default(bool);
    private GameObject local_TopViewCamera_UnityEngine_GameObject = default(GameObject);
    private GameObject local_TopViewCamera_UnityEngine_GameObject_previous = default(GameObject);
    private GameObject local_WalkCamera_UnityEngine_GameObject = default(GameObject);
    private GameObject local_WalkCamera_UnityEngine_GameObject_previous = default(GameObject);
    //owner nodes
    GameObject owner_Connection_2 = null;
    /// <summary>
    /// owner_Connection_2 carries the uScript_Global start events and owner_Connection_72 carries
    /// the uScript_Update frame events. Both become parentGameObject the first time SyncUnityHooks
    /// runs with them null.
    /// </summary>
    GameObject owner_Connection_72 = null;
    
    //logic nodes
    uScriptAct_DaltaliaCameraInitializer logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_1 = new uScriptAct_DaltaliaCameraInitializer( );
    /// <summary>
    /// The camera names passed to the initializer nodes along with each camera object. They are the
    /// same names SyncUnityHooks uses with GameObject.Find: OrbitViewCamera here, TopViewCamera,
    /// FlyCamera, WalkCamera and CardboardCamera below.
    /// </summary>
    System.String logic_uScriptAct_DaltaliaCameraInitializer_cameraName_1 = "OrbitViewCamera";
    /// <summary>
    /// Every Out field starts true and is overwritten with the node's Out after each call. A relay
    /// moves on to the next node only when the stored value is true.
    /// </summary>
    System.Boolean logic_uScriptAct_DaltaliaCameraInitializer_Out_1 = true;
    GameObject logic_uScriptAct_DaltaliaCameraInitializer_camera_1 = default(GameObject);
    uScriptAct_DaltaliaCameraInitializer logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_3 = new uScriptAct_DaltaliaCameraInitializer( );
    System.String logic_uScriptAct_DaltaliaCameraInitializer_cameraName_3 = "TopViewCamera";
    System.Boolean logic_uScriptAct_DaltaliaCameraInitializer_Out_3 = true;
    GameObject logic_uScriptAct_DaltaliaCameraInitializer_camera_3 = default(GameObject);
    /// <summary>
    /// The mode nodes are 5 walk, 17 fly, 18 cardboard, 22 orbit view and 24 interactive map; each
    /// is activated with a camera object. NavigationState nodes 6, 14, 15 and 21 are activated
    /// first on the cardboard, fly, walk and orbit branches, and their Out decides whether the mode
    /// node follows.
    /// </summary>
    uScriptAct_NavigationWalkState logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_5 = new uScriptAct_NavigationWalkState( );
    System.Boolean logic_uScriptAct_NavigationWalkState_Out_5 = true;
    GameObject logic_uScriptAct_NavigationWalkState_camera_5 = default(GameObject);
    uScriptAct_NavigationState logic_uScriptAct_NavigationState_uScriptAct_NavigationState_6 = new uScriptAct_NavigationState( );
    System.Boolean logic_uScriptAct_NavigationState_Out_6 = true;
    uScriptAct_DaltaliaCameraInitializer logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_9 = new uScriptAct_DaltaliaCameraInitializer( );
    System.String logic_uScriptAct_DaltaliaCameraInitializer_cameraName_9 = "FlyCamera";
    System.Boolean logic_uScriptAct_DaltaliaCameraInitializer_Out_9 = true;
    GameObject logic_uScriptAct_DaltaliaCameraInitializer_camera_9 = default(GameObject);
    uScriptAct_NavigationState logic_uScriptAct_NavigationState_uScriptAct_NavigationState_14 = new uScriptAct_NavigationState( );
    System.Boolean logic_uScriptAct_NavigationState_Out_14 = true;
    uScriptAct_NavigationState logic_uScriptAct_NavigationState_uScriptAct_NavigationState_15 = new uScriptAct_NavigationState( );
    System.Boolean logic_uScriptAct_NavigationState_Out_15 = true;
    uScriptAct_DaltaliaCameraInitializer logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_16 = new uScriptAct_DaltaliaCameraInitializer( );
    System.String logic_uScriptAct_DaltaliaCameraInitializer_cameraName_16 = "WalkCamera";
    System.Boolean logic_uScriptAct_DaltaliaCameraInitializer_Out_16 = true;
    GameObject logic_uScriptAct_DaltaliaCameraInitializer_camera_16 = default(GameObject);
    uScriptAct_NavigationFlyState logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_17 = new uScriptAct_NavigationFlyState( );
    System.Boolean logic_uScriptAct_NavigationFlyState_Out_17 = true;
    GameObject logic_uScriptAct_NavigationFlyState_camera_17 = default(GameObject);
    uScriptAct_NavigationCardboardState logic_uScriptAct_NavigationCardboardState_uScriptAct_NavigationCardboardState_18 = new uScriptAct_NavigationCardboardState( );
    System.Boolean logic_uScriptAct_NavigationCardboardState_Out_18 = true;
    GameObject logic_uScriptAct_NavigationCardboardState_camera_18 = default(GameObject);
    uScriptAct_DaltaliaCameraInitializer logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_19 = new uScriptAct_DaltaliaCameraInitializer( );
    System.String logic_uScriptAct_DaltaliaCameraInitializer_cameraName_19 = "CardboardCamera";
    System.Boolean logic_uScriptAct_DaltaliaCameraInitializer_Out_19 = true;
    GameObject logic_uScriptAct_DaltaliaCameraInitializer_camera_19 = default(GameObject);
    uScriptAct_NavigationState logic_uScriptAct_NavigationState_uScriptAct_NavigationState_21 = new uScriptAct_NavigationState( );
    System.Boolean logic_uScriptAct_NavigationState_Out_21 = true;
    uScriptAct_OrbitViewState logic_uScriptAct_OrbitViewState_uScriptAct_OrbitViewState_22 = new uScriptAct_OrbitViewState( );
    System.Boolean logic_uScriptAct_OrbitViewState_Out_22 = true;
    GameObject logic_uScriptAct_OrbitViewState_camera_22 = default(GameObject);
    uScriptAct_Interactive3DMap logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_24 = new uScriptAct_Interactive3DMap( );
    System.Boolean logic_uScriptAct_Interactive3DMap_Out_24 = true;
    GameObject logic_uScriptAct_Interactive3DMap_camera_24 = default(GameObject);
    uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_28 = new uScriptAct_SetString( );
    /// <summary>
    /// The text each SetString node writes into local_PreviousState_System_String. All three
    /// transform options are off on every SetString node here, so each writes its Value as the
    /// recorded mode name.
    /// </summary>
    System.String logic_uScriptAct_SetString_Value_28 = "Fly";
    System.Boolean logic_uScriptAct_SetString_ToUpperCase_28 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_ToLowerCase_28 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_TrimWhitespace_28 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_Out_28 = true;
    System.String logic_uScriptAct_SetString_Target_28 = "";
    /// <summary>
    /// CompareString nodes 30, 32, 33, 35 and 37 form one chain. B holds the mode name to match,
    /// and A is loaded from local_PreviousState_System_String just before each call.
    /// </summary>
    uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_30 = new uScriptCon_CompareString( );
    System.String logic_uScriptCon_CompareString_A_30 = "";
    System.String logic_uScriptCon_CompareString_B_30 = "Fly";
    System.Boolean logic_uScriptCon_CompareString_Same_30 = true;
    System.Boolean logic_uScriptCon_CompareString_Different_30 = true;
    uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_32 = new uScriptCon_CompareString( );
    System.String logic_uScriptCon_CompareString_A_32 = "";
    System.String logic_uScriptCon_CompareString_B_32 = "Walk";
    System.Boolean logic_uScriptCon_CompareString_Same_32 = true;
    System.Boolean logic_uScriptCon_CompareString_Different_32 = true;
    uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_33 = new uScriptCon_CompareString( );
    System.String logic_uScriptCon_CompareString_A_33 = "";
    System.String logic_uScriptCon_CompareString_B_33 = "Cardboard";
    System.Boolean logic_uScriptCon_CompareString_Same_33 = true;
    System.Boolean logic_uScriptCon_CompareString_Different_33 = true;
    uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_35 = new uScriptCon_CompareString( );
    System.String logic_uScriptCon_CompareString_A_35 = "";
    System.String logic_uScriptCon_CompareString_B_35 = "OrbitView";
    System.Boolean logic_uScriptCon_CompareString_Same_35 = true;
    System.Boolean logic_uScriptCon_CompareString_Different_35 = true;
    uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_37 = new uScriptCon_CompareString( );
    System.String logic_uScriptCon_CompareString_A_37 = "";
    System.String logic_uScriptCon_CompareString_B_37 = "InteractiveMap";
    System.Boolean logic_uScriptCon_CompareString_Same_37 = true;
    System.Boolean logic_uScriptCon_CompareString_Different_37 = true;
    uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_39 = new uScriptAct_SetString( );
    System.String logic_uScriptAct_SetString_Value_39 = "Walk";
    System.Boolean logic_uScriptAct_SetString_ToUpperCase_39 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_ToLowerCase_39 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_TrimWhitespace_39 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_Out_39 = true;
    System.String logic_uScriptAct_SetString_Target_39 = "";
    uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_41 = new uScriptAct_SetString( );
    System.String logic_uScriptAct_SetString_Value_41 = "Cardboard";
    System.Boolean logic_uScriptAct_SetString_ToUpperCase_41 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_ToLowerCase_41 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_TrimWhitespace_41 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_Out_41 = true;
    System.String logic_uScriptAct_SetString_Target_41 = "";
    uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_43 = new uScriptAct_SetString( );
    System.String logic_uScriptAct_SetString_Value_43 = "OrbitView";
    System.Boolean logic_uScriptAct_SetString_ToUpperCase_43 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_ToLowerCase_43 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_TrimWhitespace_43 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_Out_43 = true;
    System.String logic_uScriptAct_SetString_Target_43 = "";
    uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_45 = new uScriptAct_SetString( );
    System.String logic_uScriptAct_SetString_Value_45 = "InteractiveMap";
    System.Boolean logic_uScriptAct_SetString_ToUpperCase_45 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_ToLowerCase_45 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_TrimWhitespace_45 = (bool)false;
    System.Boolean logic_uScriptAct_SetString_Out_45 = true;
    System.String logic_uScriptAct_SetString_Target_45 = "";
    /// <summary>
    /// SetBool node 49 clears the recording flag every Update. Nodes 51, 53, 55, 57 and 59 set it
    /// after the map, orbit view, cardboard, walk and fly names are recorded, in that order.
    /// </summary>
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_49 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Out_49 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_49 = true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_49 = true;
    System.Boolean logic_uScriptAct_SetBool_Target_49 = (bool)default(bool);
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_51 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Out_51 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_51 = true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_51 = true;
    System.Boolean logic_uScriptAct_SetBool_Target_51 = (bool)default(bool);
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_53 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Out_53 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_53 = true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_53 = true;
    System.Boolean logic_uScriptAct_SetBool_Target_53 = (bool)default(bool);
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_55 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Out_55 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_55 = true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_55 = true;
    System.Boolean logic_uScriptAct_SetBool_Target_55 = (bool)default(bool);
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_57 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Out_57 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_57 = true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_57 = true;
    System.Boolean logic_uScriptAct_SetBool_Target_57 = (bool)default(bool);
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_59 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Out_59 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_59 = true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_59 = true;
    System.Boolean logic_uScriptAct_SetBool_Target_59 = (bool)default(bool);
    /// <summary>
    /// CompareBool nodes 60, 62, 64, 66 and 68 gate recording for the orbit view, cardboard, walk,
    /// fly and map deactivations respectively. Only their False output is read.
    /// </summary>
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_60 = new uScriptCon_CompareBool( );
    System.Boolean logic_uScriptCon_CompareBool_Bool_60 = (bool)default(bool);
    System.Boolean logic_uScriptCon_CompareBool_True_60 = true;
    System.Boolean logic_uScriptCon_CompareBool_False_60 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_62 = new uScriptCon_CompareBool( );
    System.Boolean logic_uScriptCon_CompareBool_Bool_62 = (bool)default(bool);
    System.Boolean logic_uScriptCon_CompareBool_True_62 = true;
    System.Boolean logic_uScriptCon_CompareBool_False_62 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_64 = new uScriptCon_CompareBool( );
    System.Boolean logic_uScriptCon_CompareBool_Bool_64 = (bool)default(bool);
    System.Boolean logic_uScriptCon_CompareBool_True_64 = true;
    System.Boolean logic_uScriptCon_CompareBool_False_64 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_66 = new uScriptCon_CompareBool( );
    System.Boolean logic_uScriptCon_CompareBool_Bool_66 = (bool)default(bool);
    System.Boolean logic_uScriptCon_CompareBool_True_66 = true;
    System.Boolean logic_uScriptCon_CompareBool_False_66 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_68 = new uScriptCon_CompareBool( );
    System.Boolean logic_uScriptCon_CompareBool_Bool_68 = (bool)default(bool);
    System.Boolean logic_uScriptCon_CompareBool_True_68 = true;
    System.Boolean logic_uScriptCon_CompareBool_False_68 = true;
    uScriptAct_OnInputEventFilter logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_70 = new uScriptAct_OnInputEventFilter( );
    /// <summary>
    /// The key given to the input filter. Relay_In_70 reads only the KeyHeld output, so the KeyDown
    /// and KeyUp fields keep their initial values.
    /// </summary>
    KeyCode logic_uScriptAct_OnInputEventFilter_KeyCode_70 = KeyCode.Escape;
    System.Boolean logic_uScriptAct_OnInputEventFilter_KeyDown_70 = true;
    System.Boolean logic_uScriptAct_OnInputEventFilter_KeyHeld_70 = true;
    System.Boolean logic_uScriptAct_OnInputEventFilter_KeyUp_70 = true;
    uScriptAct_IsActive logic_uScriptAct_IsActive_uScriptAct_IsActive_71 = new uScriptAct_IsActive( );
    /// <summary>
    /// Passed as the in-hierarchy option when IsActive checks CardboardPanel.
    /// </summary>
    System.Boolean logic_uScriptAct_IsActive_inHierachy_71 = (bool)true;
    System.Boolean logic_uScriptAct_IsActive_Out_71 = true;
    System.Boolean logic_uScriptAct_IsActive_Active_71 = true;
    System.Boolean logic_uScriptAct_IsActive_Inactive_71 = true;
    GameObject logic_uScriptAct_IsActive_Target_71 = default(GameObject);
    
    
    public uScriptGraph_PreviousApplicationState()
    {
    }
    
    /// <summary>
    /// Called from Start. It finds the cameras, keeps the click subscription in step with Button,
    /// and binds both owner connections to parentGameObject with their start and update handlers.
    /// Unity runs OnEnable before Start, and OnEnable has already set m_RegisteredForEvents. So
    /// here the cameras are looked up only while still null, the button is rewired only if Button
    /// changed, and owners are subscribed only while still null.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();
        // GameObject.Find returns only active objects, so a camera that is inactive at this point
        // stays null. The lookup runs again on a later call only while the field is null or
        // registration is off.
        if (null == local_FlyCamera_UnityEngine_GameObject || !(m_RegisteredForEvents)) { local_FlyCamera_UnityEngine_GameObject = GameObject.Find("FlyCamera"); }
        if (local_FlyCamera_UnityEngine_GameObject_previous != local_FlyCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_FlyCamera_UnityEngine_GameObject_previous = local_FlyCamera_UnityEngine_GameObject;
        }
        if (null == local_CardboardCamera_UnityEngine_GameObject || !(m_RegisteredForEvents)) { local_CardboardCamera_UnityEngine_GameObject = GameObject.Find("CardboardCamera"); }
        if (local_CardboardCamera_UnityEngine_GameObject_previous != local_CardboardCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_CardboardCamera_UnityEngine_GameObject_previous = local_CardboardCamera_UnityEngine_GameObject;
        }
        if (null == local_WalkCamera_UnityEngine_GameObject || !(m_RegisteredForEvents)) { local_WalkCamera_UnityEngine_GameObject = GameObject.Find("WalkCamera"); }
        if (local_WalkCamera_UnityEngine_GameObject_previous != local_WalkCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_WalkCamera_UnityEngine_GameObject_previous = local_WalkCamera_UnityEngine_GameObject;
        }
        if (null == local_OrbitViewCamera_UnityEngine_GameObject || !(m_RegisteredForEvents)) { local_OrbitViewCamera_UnityEngine_GameObject = GameObject.Find("OrbitViewCamera"); }
        if (local_OrbitViewCamera_UnityEngine_GameObject_previous != local_OrbitViewCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_OrbitViewCamera_UnityEngine_GameObject_previous = local_OrbitViewCamera_UnityEngine_GameObject;
        }
        if (null == local_TopViewCamera_UnityEngine_GameObject || !(m_RegisteredForEvents)) { local_TopViewCamera_UnityEngine_GameObject = GameObject.Find("TopViewCamera"); }
        if (local_TopViewCamera_UnityEngine_GameObject_previous != local_TopViewCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_TopViewCamera_UnityEngine_GameObject_previous = local_TopViewCamera_UnityEngine_GameObject;
        }
        if (CardboardPanel_previous != CardboardPanel || !(m_RegisteredForEvents))
        {
            CardboardPanel_previous = CardboardPanel;
        }
        // Runs when Button was reassigned since the last wiring, or when registration is off. The
        // handler is first removed from the old object's click component, then added to the new
        // one. Removing with a freshly built delegate works because C# delegates compare equal
        // when their target and method match.
        if (Button_previous != Button || !(m_RegisteredForEvents))
        {
            if (null != Button_previous)
            {
                uScript_uGUIButtonClickEvent events = Button_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                if (null != events)
                {
                    events.Clicked -= new System.EventHandler(Instance_Clicked_145);
                }
            }
            Button_previous = Button;
            if (null != Button)
            {
                uScript_uGUIButtonClickEvent events = Button.GetComponent<uScript_uGUIButtonClickEvent>();
                // GetComponent is tried first so an existing click component is reused.
                // AddComponent supplies one when it is missing, so the subscription always has an
                // event to attach to.
                if (null == events) { events = Button.AddComponent<uScript_uGUIButtonClickEvent>(); }
                if (null != events)
                {
                    events.Clicked += new System.EventHandler(Instance_Clicked_145);
                }
            }
        }
        // The connection is bound only while it is null or registration is off. If
        // parentGameObject is null, the connection stays null and no handler is attached.
        if (null == owner_Connection_2 || !(m_RegisteredForEvents))
        {
            owner_Connection_2 = parentGameObject;
            if (null != owner_Connection_2)
            {
                uScript_Global events = owner_Connection_2.GetComponent<uScript_Global>();
                if (null == events) { events = owner_Connection_2.AddComponent<uScript_Global>(); }
                if (null != events)
                {
                    // uScriptStart starts the camera initialization chain through
                    // Relay_uScriptStart_13. uScriptLateStart reaches a relay with no body.
                    events.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_13);
                    events.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_13);
                }
            }
        }
        if (null == owner_Connection_72 || !(m_RegisteredForEvents))
        {
            owner_Connection_72 = parentGameObject;
            if (null != owner_Connection_72)
            {
                uScript_Update events = owner_Connection_72.GetComponent<uScript_Update>();
                if (null == events) { events = owner_Connection_72.AddComponent<uScript_Update>(); }
                if (null != events)
                {
                    // Only OnUpdate leads to work: it clears the recording flag and then checks
                    // the panel and the Escape key. The late-update and fixed-update relays have
                    // no body.
                    events.OnUpdate += new uScript_Update.uScriptEventHandler(Instance_OnUpdate_47);
                    events.OnLateUpdate += new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_47);
                    events.OnFixedUpdate += new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_47);
                }
            }
        }
    }
    
    /// <summary>
    /// Called from OnEnable. Unlike SyncUnityHooks, it does not look up cameras or assign owner
    /// connections; it only re-subscribes owners that are already set, and only while registration
    /// is off. On the first enable the owners are still null, so only the button is wired, and
    /// Start subscribes the owners. After an OnDisable and OnEnable, the owners are non-null and
    /// the flag is false, so the handlers removed by UnregisterEventListeners are added back.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if (local_FlyCamera_UnityEngine_GameObject_previous != local_FlyCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_FlyCamera_UnityEngine_GameObject_previous = local_FlyCamera_UnityEngine_GameObject;
        }
        if (local_CardboardCamera_UnityEngine_GameObject_previous != local_CardboardCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_CardboardCamera_UnityEngine_GameObject_previous = local_CardboardCamera_UnityEngine_GameObject;
        }
        if (local_WalkCamera_UnityEngine_GameObject_previous != local_WalkCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_WalkCamera_UnityEngine_GameObject_previous = local_WalkCamera_UnityEngine_GameObject;
        }
        if (local_OrbitViewCamera_UnityEngine_GameObject_previous != local_OrbitViewCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_OrbitViewCamera_UnityEngine_GameObject_previous = local_OrbitViewCamera_UnityEngine_GameObject;
        }
        if (local_TopViewCamera_UnityEngine_GameObject_previous != local_TopViewCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_TopViewCamera_UnityEngine_GameObject_previous = local_TopViewCamera_UnityEngine_GameObject;
        }
        if (CardboardPanel_previous != CardboardPanel || !(m_RegisteredForEvents))
        {
            CardboardPanel_previous = CardboardPanel;
        }
        if (Button_previous != Button || !(m_RegisteredForEvents))
        {
            if (null != Button_previous)
            {
                uScript_uGUIButtonClickEvent events = Button_previous.GetComponent<uScript_uGUIButtonClickEvent>();
                if (null != events)
                {
                    events.Clicked -= new System.EventHandler(Instance_Clicked_145);
                }
            }
            Button_previous = Button;
            if (null != Button)
            {
                uScript_uGUIButtonClickEvent events = Button.GetComponent<uScript_uGUIButtonClickEvent>();
                if (null == events) { events = Button.AddComponent<uScript_uGUIButtonClickEvent>(); }
                if (null != events)
                {
                    events.Clicked += new System.EventHandler(Instance_Clicked_145);
                }
            }
        }
        // Requiring the flag to be off means handlers are added here only after OnDisable removed
        // them. An owner therefore does not pick up a second copy of each handler.
        if (!(m_RegisteredForEvents) && null != owner_Connection_2)
        {
            uScript_Global events = owner_Connection_2.GetComponent<uScript_Global>();
            if (null == events) { events = owner_Connection_2.AddComponent<uScript_Global>(); }
            if (null != events)
            {
                events.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_13);
                events.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_13);
            }
        }
        if (!(m_RegisteredForEvents) && null != owner_Connection_72)
        {
            uScript_Update events = owner_Connection_72.GetComponent<uScript_Update>();
            if (null == events) { events = owner_Connection_72.AddComponent<uScript_Update>(); }
            if (null != events)
            {
                events.OnUpdate += new uScript_Update.uScriptEventHandler(Instance_OnUpdate_47);
                events.OnLateUpdate += new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_47);
                events.OnFixedUpdate += new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_47);
            }
        }
    }

    void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Called from OnDisable. It removes the click handler from the current Button and the start
    /// and frame handlers from both owners. The added components stay on their objects; only the
    /// subscriptions are dropped.
    /// </summary>
    void UnregisterEventListeners()
    {
        if (null != Button)
        {
            uScript_uGUIButtonClickEvent events = Button.GetComponent<uScript_uGUIButtonClickEvent>();
            if (null != events)
            {
                events.Clicked -= new System.EventHandler(Instance_Clicked_145);
            }
        }
        if (null != owner_Connection_2)
        {
            uScript_Global events = owner_Connection_2.GetComponent<uScript_Global>();
            if (null != events)
            {
                events.uScriptStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptStart_13);
                events.uScriptLateStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_13);
            }
        }
        if (null != owner_Connection_72)
        {
            uScript_Update events = owner_Connection_72.GetComponent<uScript_Update>();
            if (null != events)
            {
                events.OnUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnUpdate_47);
                events.OnLateUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_47);
                events.OnFixedUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_47);
            }
        }
    }
    
    /// <summary>
    /// Stores g as the owner for both hook connections and passes it to every logic node. It has to
    /// run before Start, because SyncUnityHooks reads parentGameObject there.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_1.SetParent(g);
        logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_3.SetParent(g);
        logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_5.SetParent(g);
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_6.SetParent(g);
        logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_9.SetParent(g);
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_14.SetParent(g);
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_15.SetParent(g);
        logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_16.SetParent(g);
        logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_17.SetParent(g);
        logic_uScriptAct_NavigationCardboardState_uScriptAct_NavigationCardboardState_18.SetParent(g);
        logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_19.SetParent(g);
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_21.SetParent(g);
        logic_uScriptAct_OrbitViewState_uScriptAct_OrbitViewState_22.SetParent(g);
        logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_24.SetParent(g);
        logic_uScriptAct_SetString_uScriptAct_SetString_28.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_30.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_32.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_33.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_35.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_37.SetParent(g);
        logic_uScriptAct_SetString_uScriptAct_SetString_39.SetParent(g);
        logic_uScriptAct_SetString_uScriptAct_SetString_41.SetParent(g);
        logic_uScriptAct_SetString_uScriptAct_SetString_43.SetParent(g);
        logic_uScriptAct_SetString_uScriptAct_SetString_45.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_49.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_51.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_53.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_55.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_57.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_59.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_60.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_62.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_64.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_66.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_68.SetParent(g);
        logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_70.SetParent(g);
        logic_uScriptAct_IsActive_uScriptAct_IsActive_71.SetParent(g);
    }
    
    /// <summary>
    /// Subscribes to the activate and deactivate events of the nine NavigationState and mode nodes.
    /// Only the deactivate handlers of nodes 5, 17, 18, 22 and 24 lead on to recording; the other
    /// relays have no body. OnDestroy removes these same subscriptions.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_5.OnActivate += uScriptAct_NavigationWalkState_OnActivate_5;
        logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_5.OnDeactivate += uScriptAct_NavigationWalkState_OnDeactivate_5;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_6.OnActivate += uScriptAct_NavigationState_OnActivate_6;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_6.OnDeactivate += uScriptAct_NavigationState_OnDeactivate_6;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_14.OnActivate += uScriptAct_NavigationState_OnActivate_14;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_14.OnDeactivate += uScriptAct_NavigationState_OnDeactivate_14;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_15.OnActivate += uScriptAct_NavigationState_OnActivate_15;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_15.OnDeactivate += uScriptAct_NavigationState_OnDeactivate_15;
        logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_17.OnActivate += uScriptAct_NavigationFlyState_OnActivate_17;
        logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_17.OnDeactivate += uScriptAct_NavigationFlyState_OnDeactivate_17;
        logic_uScriptAct_NavigationCardboardState_uScriptAct_NavigationCardboardState_18.OnActivate += uScriptAct_NavigationCardboardState_OnActivate_18;
        logic_uScriptAct_NavigationCardboardState_uScriptAct_NavigationCardboardState_18.OnDeactivate += uScriptAct_NavigationCardboardState_OnDeactivate_18;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_21.OnActivate += uScriptAct_NavigationState_OnActivate_21;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_21.OnDeactivate += uScriptAct_NavigationState_OnDeactivate_21;
        logic_uScriptAct_OrbitViewState_uScriptAct_OrbitViewState_22.OnActivate += uScriptAct_OrbitViewState_OnActivate_22;
        logic_uScriptAct_OrbitViewState_uScriptAct_OrbitViewState_22.OnDeactivate += uScriptAct_OrbitViewState_OnDeactivate_22;
        logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_24.OnActivate += uScriptAct_Interactive3DMap_OnActivate_24;
        logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_24.OnDeactivate += uScriptAct_Interactive3DMap_OnDeactivate_24;
    }
    
    /// <summary>
    /// Unity calls this after OnEnable, so SyncUnityHooks runs with the flag already true and fills
    /// in what OnEnable could not: the camera objects and the owner subscriptions.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Setting the flag after wiring makes later change checks act only when a field really
    /// changes.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Clearing the flag makes the next OnEnable re-subscribe the owners and rewire the button from
    /// scratch.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// The per-frame graph logic does not run here; it comes from the uScript_Update component
    /// through Instance_OnUpdate_47.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
    }
    
    /// <summary>
    /// Forwards OnDestroy to each mode and NavigationState node first, then detaches the handlers
    /// Awake added. Any deactivate event a node raises during its own OnDestroy still reaches this
    /// graph and can record a mode.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_5.OnDestroy();
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_6.OnDestroy();
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_14.OnDestroy();
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_15.OnDestroy();
        logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_17.OnDestroy();
        logic_uScriptAct_NavigationCardboardState_uScriptAct_NavigationCardboardState_18.OnDestroy();
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_21.OnDestroy();
        logic_uScriptAct_OrbitViewState_uScriptAct_OrbitViewState_22.OnDestroy();
        logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_24.OnDestroy();
        logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_5.OnActivate -= uScriptAct_NavigationWalkState_OnActivate_5;
        logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_5.OnDeactivate -= uScriptAct_NavigationWalkState_OnDeactivate_5;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_6.OnActivate -= uScriptAct_NavigationState_OnActivate_6;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_6.OnDeactivate -= uScriptAct_NavigationState_OnDeactivate_6;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_14.OnActivate -= uScriptAct_NavigationState_OnActivate_14;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_14.OnDeactivate -= uScriptAct_NavigationState_OnDeactivate_14;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_15.OnActivate -= uScriptAct_NavigationState_OnActivate_15;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_15.OnDeactivate -= uScriptAct_NavigationState_OnDeactivate_15;
        logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_17.OnActivate -= uScriptAct_NavigationFlyState_OnActivate_17;
        logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_17.OnDeactivate -= uScriptAct_NavigationFlyState_OnDeactivate_17;
        logic_uScriptAct_NavigationCardboardState_uScriptAct_NavigationCardboardState_18.OnActivate -= uScriptAct_NavigationCardboardState_OnActivate_18;
        logic_uScriptAct_NavigationCardboardState_uScriptAct_NavigationCardboardState_18.OnDeactivate -= uScriptAct_NavigationCardboardState_OnDeactivate_18;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_21.OnActivate -= uScriptAct_NavigationState_OnActivate_21;
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_21.OnDeactivate -= uScriptAct_NavigationState_OnDeactivate_21;
        logic_uScriptAct_OrbitViewState_uScriptAct_OrbitViewState_22.OnActivate -= uScriptAct_OrbitViewState_OnActivate_22;
        logic_uScriptAct_OrbitViewState_uScriptAct_OrbitViewState_22.OnDeactivate -= uScriptAct_OrbitViewState_OnDeactivate_22;
        logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_24.OnActivate -= uScriptAct_Interactive3DMap_OnActivate_24;
        logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_24.OnDeactivate -= uScriptAct_Interactive3DMap_OnDeactivate_24;
    }
    
    /// <summary>
    /// These handlers adapt the EventHandler signature to the parameterless relays; the sender and
    /// arguments are ignored.
    /// </summary>
    void Instance_uScriptStart_13(object o, System.EventArgs e)
    {
        Relay_uScriptStart_13();
    }
    
    void Instance_uScriptLateStart_13(object o, System.EventArgs e)
    {
        Relay_uScriptLateStart_13();
    }
    
    void Instance_OnUpdate_47(object o, System.EventArgs e)
    {
        Relay_OnUpdate_47();
    }
    
    void Instance_OnLateUpdate_47(object o, System.EventArgs e)
    {
        Relay_OnLateUpdate_47();
    }
    
    void Instance_OnFixedUpdate_47(object o, System.EventArgs e)
    {
        Relay_OnFixedUpdate_47();
    }
    
    /// <summary>
    /// A click goes straight to the restore chain without the panel or Escape checks.
    /// </summary>
    void Instance_Clicked_145(object o, System.EventArgs e) {
        Relay_Clicked_145();
    }
    
    /// <summary>
    /// Mode-node event adapters. Each forwards to the relay with the same node number.
    /// </summary>
    void uScriptAct_NavigationWalkState_OnActivate_5(object o, System.EventArgs e)
    {
        Relay_OnActivate_5();
    }
    
    void uScriptAct_NavigationWalkState_OnDeactivate_5(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_5();
    }
    
    void uScriptAct_NavigationState_OnActivate_6(object o, System.EventArgs e)
    {
        Relay_OnActivate_6();
    }
    
    void uScriptAct_NavigationState_OnDeactivate_6(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_6();
    }
    
    void uScriptAct_NavigationState_OnActivate_14(object o, System.EventArgs e)
    {
        Relay_OnActivate_14();
    }
    
    void uScriptAct_NavigationState_OnDeactivate_14(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_14();
    }
    
    void uScriptAct_NavigationState_OnActivate_15(object o, System.EventArgs e)
    {
        Relay_OnActivate_15();
    }
    
    void uScriptAct_NavigationState_OnDeactivate_15(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_15();
    }
    
    void uScriptAct_NavigationFlyState_OnActivate_17(object o, System.EventArgs e)
    {
        Relay_OnActivate_17();
    }
    
    void uScriptAct_NavigationFlyState_OnDeactivate_17(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_17();
    }
    
    void uScriptAct_NavigationCardboardState_OnActivate_18(object o, System.EventArgs e)
    {
        Relay_OnActivate_18();
    }
    
    void uScriptAct_NavigationCardboardState_OnDeactivate_18(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_18();
    }
    
    void uScriptAct_NavigationState_OnActivate_21(object o, System.EventArgs e)
    {
        Relay_OnActivate_21();
    }
    
    void uScriptAct_NavigationState_OnDeactivate_21(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_21();
    }
    
    void uScriptAct_OrbitViewState_OnActivate_22(object o, System.EventArgs e)
    {
        Relay_OnActivate_22();
    }
    
    void uScriptAct_OrbitViewState_OnDeactivate_22(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_22();
    }
    
    void uScriptAct_Interactive3DMap_OnActivate_24(object o, System.EventArgs e)
    {
        Relay_OnActivate_24();
    }
    
    void uScriptAct_Interactive3DMap_OnDeactivate_24(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_24();
    }
    
    /// <summary>
    /// Fourth step of the startup chain. OrbitViewCamera is passed by ref with its name; if the
    /// node's Out is true, control moves on to the top-view camera in Relay_In_3.
    /// </summary>
    void Relay_In_1()
    {
        if (local_OrbitViewCamera_UnityEngine_GameObject_previous != local_OrbitViewCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_OrbitViewCamera_UnityEngine_GameObject_previous = local_OrbitViewCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_DaltaliaCameraInitializer_camera_1 = local_OrbitViewCamera_UnityEngine_GameObject;
        logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_1.In(ref logic_uScriptAct_DaltaliaCameraInitializer_camera_1, logic_uScriptAct_DaltaliaCameraInitializer_cameraName_1);
        // The node may replace the object through the ref parameter, so the field is refreshed
        // from it. Relay_Activate_22 later reads this field.
        local_OrbitViewCamera_UnityEngine_GameObject = logic_uScriptAct_DaltaliaCameraInitializer_camera_1;
        if (local_OrbitViewCamera_UnityEngine_GameObject_previous != local_OrbitViewCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_OrbitViewCamera_UnityEngine_GameObject_previous = local_OrbitViewCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_DaltaliaCameraInitializer_Out_1 = logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_1.Out;
        if (true == logic_uScriptAct_DaltaliaCameraInitializer_Out_1)
        {
            Relay_In_3();
        }
    }
    
    /// <summary>
    /// Last step of the startup chain; nothing follows. The TopViewCamera stored here is the camera
    /// handed to the interactive map mode in Relay_Activate_24.
    /// </summary>
    void Relay_In_3()
    {
        if (local_TopViewCamera_UnityEngine_GameObject_previous != local_TopViewCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_TopViewCamera_UnityEngine_GameObject_previous = local_TopViewCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_DaltaliaCameraInitializer_camera_3 = local_TopViewCamera_UnityEngine_GameObject;
        logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_3.In(ref logic_uScriptAct_DaltaliaCameraInitializer_camera_3, logic_uScriptAct_DaltaliaCameraInitializer_cameraName_3);
        local_TopViewCamera_UnityEngine_GameObject = logic_uScriptAct_DaltaliaCameraInitializer_camera_3;
        if (local_TopViewCamera_UnityEngine_GameObject_previous != local_TopViewCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_TopViewCamera_UnityEngine_GameObject_previous = local_TopViewCamera_UnityEngine_GameObject;
        }
    }
    
    void Relay_OnActivate_5()
    {
    }
    
    /// <summary>
    /// The walk mode was deactivated, so Relay_In_64 checks the flag. "Walk" is recorded only if no
    /// mode has been recorded since the last Update.
    /// </summary>
    void Relay_OnDeactivate_5()
    {
        Relay_In_64();
    }
    
    /// <summary>
    /// Reached only from Relay_Activate_15 on the walk branch. It hands the current WalkCamera
    /// object to the walk node.
    /// </summary>
    void Relay_Activate_5()
    {
        if (local_WalkCamera_UnityEngine_GameObject_previous != local_WalkCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_WalkCamera_UnityEngine_GameObject_previous = local_WalkCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_NavigationWalkState_camera_5 = local_WalkCamera_UnityEngine_GameObject;
        logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_5.Activate(logic_uScriptAct_NavigationWalkState_camera_5);
    }
    
    void Relay_OnActivate_6()
    {
    }
    
    void Relay_OnDeactivate_6()
    {
    }
    
    /// <summary>
    /// Cardboard branch of the restore chain. NavigationState node 6 is activated first, and the
    /// cardboard node follows only when node 6 reports Out true.
    /// </summary>
    void Relay_Activate_6()
    {
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_6.Activate();
        logic_uScriptAct_NavigationState_Out_6 = logic_uScriptAct_NavigationState_uScriptAct_NavigationState_6.Out;
        if (true == logic_uScriptAct_NavigationState_Out_6)
        {
            Relay_Activate_18();
        }
    }
    
    /// <summary>
    /// First step of the startup chain, triggered by uScriptStart. The cameras are initialized in
    /// the order fly, walk, cardboard, orbit view, top view, each step only after the previous
    /// node's Out is true. For example, if the walk node's Out is false, the cardboard, orbit view
    /// and top-view cameras are not passed through their initializers.
    /// </summary>
    void Relay_In_9()
    {
        if (local_FlyCamera_UnityEngine_GameObject_previous != local_FlyCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_FlyCamera_UnityEngine_GameObject_previous = local_FlyCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_DaltaliaCameraInitializer_camera_9 = local_FlyCamera_UnityEngine_GameObject;
        logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_9.In(ref logic_uScriptAct_DaltaliaCameraInitializer_camera_9, logic_uScriptAct_DaltaliaCameraInitializer_cameraName_9);
        local_FlyCamera_UnityEngine_GameObject = logic_uScriptAct_DaltaliaCameraInitializer_camera_9;
        if (local_FlyCamera_UnityEngine_GameObject_previous != local_FlyCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_FlyCamera_UnityEngine_GameObject_previous = local_FlyCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_DaltaliaCameraInitializer_Out_9 = logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_9.Out;
        if (true == logic_uScriptAct_DaltaliaCameraInitializer_Out_9)
        {
            Relay_In_16();
        }
    }
    
    void Relay_uScriptStart_13()
    {
        Relay_In_9();
    }
    
    void Relay_uScriptLateStart_13()
    {
    }
    
    void Relay_OnActivate_14()
    {
    }
    
    void Relay_OnDeactivate_14()
    {
    }
    
    /// <summary>
    /// Fly branch. It is reached both when the recorded name is "Fly" and as the fallback when
    /// Relay_In_37 finds no match. Fly mode node 17 follows only when NavigationState node 14
    /// reports Out true.
    /// </summary>
    void Relay_Activate_14()
    {
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_14.Activate();
        logic_uScriptAct_NavigationState_Out_14 = logic_uScriptAct_NavigationState_uScriptAct_NavigationState_14.Out;
        if (true == logic_uScriptAct_NavigationState_Out_14)
        {
            Relay_Activate_17();
        }
    }
    
    void Relay_OnActivate_15()
    {
    }
    
    void Relay_OnDeactivate_15()
    {
    }
    
    /// <summary>
    /// Walk branch. NavigationState node 15 is activated first, and the walk node follows when its
    /// Out is true.
    /// </summary>
    void Relay_Activate_15()
    {
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_15.Activate();
        logic_uScriptAct_NavigationState_Out_15 = logic_uScriptAct_NavigationState_uScriptAct_NavigationState_15.Out;
        if (true == logic_uScriptAct_NavigationState_Out_15)
        {
            Relay_Activate_5();
        }
    }
    
    /// <summary>
    /// Second step of the startup chain: WalkCamera. It continues to the cardboard camera in
    /// Relay_In_19.
    /// </summary>
    void Relay_In_16()
    {
        if (local_WalkCamera_UnityEngine_GameObject_previous != local_WalkCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_WalkCamera_UnityEngine_GameObject_previous = local_WalkCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_DaltaliaCameraInitializer_camera_16 = local_WalkCamera_UnityEngine_GameObject;
        logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_16.In(ref logic_uScriptAct_DaltaliaCameraInitializer_camera_16, logic_uScriptAct_DaltaliaCameraInitializer_cameraName_16);
        local_WalkCamera_UnityEngine_GameObject = logic_uScriptAct_DaltaliaCameraInitializer_camera_16;
        if (local_WalkCamera_UnityEngine_GameObject_previous != local_WalkCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_WalkCamera_UnityEngine_GameObject_previous = local_WalkCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_DaltaliaCameraInitializer_Out_16 = logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_16.Out;
        if (true == logic_uScriptAct_DaltaliaCameraInitializer_Out_16)
        {
            Relay_In_19();
        }
    }
    
    void Relay_OnActivate_17()
    {
    }
    
    /// <summary>
    /// The fly mode was deactivated, so Relay_In_66 records "Fly" if the flag is still clear.
    /// </summary>
    void Relay_OnDeactivate_17()
    {
        Relay_In_66();
    }
    
    /// <summary>
    /// Hands the current FlyCamera object to fly mode node 17.
    /// </summary>
    void Relay_Activate_17()
    {
        if (local_FlyCamera_UnityEngine_GameObject_previous != local_FlyCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_FlyCamera_UnityEngine_GameObject_previous = local_FlyCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_NavigationFlyState_camera_17 = local_FlyCamera_UnityEngine_GameObject;
        logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_17.Activate(logic_uScriptAct_NavigationFlyState_camera_17);
    }
    
    void Relay_OnActivate_18()
    {
    }
    
    /// <summary>
    /// The cardboard mode was deactivated, so Relay_In_62 records "Cardboard" if the flag is still
    /// clear.
    /// </summary>
    void Relay_OnDeactivate_18()
    {
        Relay_In_62();
    }
    
    /// <summary>
    /// Hands the current CardboardCamera object to cardboard mode node 18.
    /// </summary>
    void Relay_Activate_18()
    {
        if (local_CardboardCamera_UnityEngine_GameObject_previous != local_CardboardCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_CardboardCamera_UnityEngine_GameObject_previous = local_CardboardCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_NavigationCardboardState_camera_18 = local_CardboardCamera_UnityEngine_GameObject;
        logic_uScriptAct_NavigationCardboardState_uScriptAct_NavigationCardboardState_18.Activate(logic_uScriptAct_NavigationCardboardState_camera_18);
    }
    
    /// <summary>
    /// Third step of the startup chain: CardboardCamera. It continues to the orbit view camera in
    /// Relay_In_1.
    /// </summary>
    void Relay_In_19()
    {
        if (local_CardboardCamera_UnityEngine_GameObject_previous != local_CardboardCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_CardboardCamera_UnityEngine_GameObject_previous = local_CardboardCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_DaltaliaCameraInitializer_camera_19 = local_CardboardCamera_UnityEngine_GameObject;
        logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_19.In(ref logic_uScriptAct_DaltaliaCameraInitializer_camera_19, logic_uScriptAct_DaltaliaCameraInitializer_cameraName_19);
        local_CardboardCamera_UnityEngine_GameObject = logic_uScriptAct_DaltaliaCameraInitializer_camera_19;
        if (local_CardboardCamera_UnityEngine_GameObject_previous != local_CardboardCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_CardboardCamera_UnityEngine_GameObject_previous = local_CardboardCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_DaltaliaCameraInitializer_Out_19 = logic_uScriptAct_DaltaliaCameraInitializer_uScriptAct_DaltaliaCameraInitializer_19.Out;
        if (true == logic_uScriptAct_DaltaliaCameraInitializer_Out_19)
        {
            Relay_In_1();
        }
    }
    
    void Relay_OnActivate_21()
    {
    }
    
    void Relay_OnDeactivate_21()
    {
    }
    
    /// <summary>
    /// Orbit view branch. NavigationState node 21 is activated first, and the orbit view node
    /// follows when its Out is true.
    /// </summary>
    void Relay_Activate_21()
    {
        logic_uScriptAct_NavigationState_uScriptAct_NavigationState_21.Activate();
        logic_uScriptAct_NavigationState_Out_21 = logic_uScriptAct_NavigationState_uScriptAct_NavigationState_21.Out;
        if (true == logic_uScriptAct_NavigationState_Out_21)
        {
            Relay_Activate_22();
        }
    }
    
    void Relay_OnActivate_22()
    {
    }
    
    /// <summary>
    /// The orbit view mode was deactivated, so Relay_In_60 records "OrbitView" if the flag is still
    /// clear.
    /// </summary>
    void Relay_OnDeactivate_22()
    {
        Relay_In_60();
    }
    
    /// <summary>
    /// Hands the current OrbitViewCamera object to orbit view node 22.
    /// </summary>
    void Relay_Activate_22()
    {
        if (local_OrbitViewCamera_UnityEngine_GameObject_previous != local_OrbitViewCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_OrbitViewCamera_UnityEngine_GameObject_previous = local_OrbitViewCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_OrbitViewState_camera_22 = local_OrbitViewCamera_UnityEngine_GameObject;
        logic_uScriptAct_OrbitViewState_uScriptAct_OrbitViewState_22.Activate(logic_uScriptAct_OrbitViewState_camera_22);
    }
    
    void Relay_OnActivate_24()
    {
    }
    
    /// <summary>
    /// The interactive map mode was deactivated, so Relay_In_68 records "InteractiveMap" if the
    /// flag is still clear.
    /// </summary>
    void Relay_OnDeactivate_24()
    {
        Relay_In_68();
    }
    
    /// <summary>
    /// The map node is given TopViewCamera. Unlike the other branches, Relay_In_37 reaches it
    /// directly, with no NavigationState node before it.
    /// </summary>
    void Relay_Activate_24()
    {
        if (local_TopViewCamera_UnityEngine_GameObject_previous != local_TopViewCamera_UnityEngine_GameObject || !(m_RegisteredForEvents))
        {
            local_TopViewCamera_UnityEngine_GameObject_previous = local_TopViewCamera_UnityEngine_GameObject;
        }
        logic_uScriptAct_Interactive3DMap_camera_24 = local_TopViewCamera_UnityEngine_GameObject;
        logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_24.Activate(logic_uScriptAct_Interactive3DMap_camera_24);
    }
    
    /// <summary>
    /// Writes "Fly" as the recorded mode, then sets the flag through Relay_True_59. The name is
    /// written before the flag is set, so the flag marks a completed recording.
    /// </summary>
    void Relay_In_28()
    {
        logic_uScriptAct_SetString_uScriptAct_SetString_28.In(logic_uScriptAct_SetString_Value_28, logic_uScriptAct_SetString_ToUpperCase_28, logic_uScriptAct_SetString_ToLowerCase_28, logic_uScriptAct_SetString_TrimWhitespace_28, out logic_uScriptAct_SetString_Target_28);
        local_PreviousState_System_String = logic_uScriptAct_SetString_Target_28;
        logic_uScriptAct_SetString_Out_28 = logic_uScriptAct_SetString_uScriptAct_SetString_28.Out;
        if (true == logic_uScriptAct_SetString_Out_28)
        {
            Relay_True_59();
        }
    }
    
    /// <summary>
    /// Head of the restore chain, entered from a button click or from a held Escape key. For
    /// example, with "Cardboard" recorded: node 30 reports Different, then node 32 reports
    /// Different, then node 33 reports Same. That calls Relay_Activate_6, which activates
    /// NavigationState node 6 and then the cardboard node with CardboardCamera. The Same and
    /// Different outputs are tested in separate ifs, so each follows whatever the node reports.
    /// </summary>
    void Relay_In_30()
    {
        logic_uScriptCon_CompareString_A_30 = local_PreviousState_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_30.In(logic_uScriptCon_CompareString_A_30, logic_uScriptCon_CompareString_B_30);
        logic_uScriptCon_CompareString_Same_30 = logic_uScriptCon_CompareString_uScriptCon_CompareString_30.Same;
        logic_uScriptCon_CompareString_Different_30 = logic_uScriptCon_CompareString_uScriptCon_CompareString_30.Different;
        if (true == logic_uScriptCon_CompareString_Same_30)
        {
            Relay_Activate_14();
        }
        if (true == logic_uScriptCon_CompareString_Different_30)
        {
            Relay_In_32();
        }
    }
    
    /// <summary>
    /// Second link: matches "Walk" and activates the walk branch; otherwise it passes on to the
    /// cardboard test.
    /// </summary>
    void Relay_In_32()
    {
        logic_uScriptCon_CompareString_A_32 = local_PreviousState_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_32.In(logic_uScriptCon_CompareString_A_32, logic_uScriptCon_CompareString_B_32);
        logic_uScriptCon_CompareString_Same_32 = logic_uScriptCon_CompareString_uScriptCon_CompareString_32.Same;
        logic_uScriptCon_CompareString_Different_32 = logic_uScriptCon_CompareString_uScriptCon_CompareString_32.Different;
        if (true == logic_uScriptCon_CompareString_Same_32)
        {
            Relay_Activate_15();
        }
        if (true == logic_uScriptCon_CompareString_Different_32)
        {
            Relay_In_33();
        }
    }
    
    /// <summary>
    /// Third link: matches "Cardboard" and activates the cardboard branch; otherwise it passes on
    /// to the orbit view test.
    /// </summary>
    void Relay_In_33()
    {
        logic_uScriptCon_CompareString_A_33 = local_PreviousState_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_33.In(logic_uScriptCon_CompareString_A_33, logic_uScriptCon_CompareString_B_33);
        logic_uScriptCon_CompareString_Same_33 = logic_uScriptCon_CompareString_uScriptCon_CompareString_33.Same;
        logic_uScriptCon_CompareString_Different_33 = logic_uScriptCon_CompareString_uScriptCon_CompareString_33.Different;
        if (true == logic_uScriptCon_CompareString_Same_33)
        {
            Relay_Activate_6();
        }
        if (true == logic_uScriptCon_CompareString_Different_33)
        {
            Relay_In_35();
        }
    }
    
    /// <summary>
    /// Fourth link: matches "OrbitView" and activates the orbit view branch; otherwise it passes on
    /// to the map test.
    /// </summary>
    void Relay_In_35()
    {
        logic_uScriptCon_CompareString_A_35 = local_PreviousState_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_35.In(logic_uScriptCon_CompareString_A_35, logic_uScriptCon_CompareString_B_35);
        logic_uScriptCon_CompareString_Same_35 = logic_uScriptCon_CompareString_uScriptCon_CompareString_35.Same;
        logic_uScriptCon_CompareString_Different_35 = logic_uScriptCon_CompareString_uScriptCon_CompareString_35.Different;
        if (true == logic_uScriptCon_CompareString_Same_35)
        {
            Relay_Activate_21();
        }
        if (true == logic_uScriptCon_CompareString_Different_35)
        {
            Relay_In_37();
        }
    }
    
    /// <summary>
    /// Last link: matches "InteractiveMap" and activates the map mode. A Different result here goes
    /// to Relay_Activate_14, so fly mode is restored whenever the recorded name matches none of the
    /// five.
    /// </summary>
    void Relay_In_37()
    {
        logic_uScriptCon_CompareString_A_37 = local_PreviousState_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_37.In(logic_uScriptCon_CompareString_A_37, logic_uScriptCon_CompareString_B_37);
        logic_uScriptCon_CompareString_Same_37 = logic_uScriptCon_CompareString_uScriptCon_CompareString_37.Same;
        logic_uScriptCon_CompareString_Different_37 = logic_uScriptCon_CompareString_uScriptCon_CompareString_37.Different;
        if (true == logic_uScriptCon_CompareString_Same_37)
        {
            Relay_Activate_24();
        }
        if (true == logic_uScriptCon_CompareString_Different_37)
        {
            Relay_Activate_14();
        }
    }
    
    /// <summary>
    /// Records "Walk", then sets the flag through Relay_True_57 so that later deactivations before
    /// the next Update leave this name in place.
    /// </summary>
    void Relay_In_39()
    {
        logic_uScriptAct_SetString_uScriptAct_SetString_39.In(logic_uScriptAct_SetString_Value_39, logic_uScriptAct_SetString_ToUpperCase_39, logic_uScriptAct_SetString_ToLowerCase_39, logic_uScriptAct_SetString_TrimWhitespace_39, out logic_uScriptAct_SetString_Target_39);
        local_PreviousState_System_String = logic_uScriptAct_SetString_Target_39;
        logic_uScriptAct_SetString_Out_39 = logic_uScriptAct_SetString_uScriptAct_SetString_39.Out;
        if (true == logic_uScriptAct_SetString_Out_39)
        {
            Relay_True_57();
        }
    }
    
    /// <summary>
    /// Records "Cardboard", then sets the flag through Relay_True_55.
    /// </summary>
    void Relay_In_41()
    {
        logic_uScriptAct_SetString_uScriptAct_SetString_41.In(logic_uScriptAct_SetString_Value_41, logic_uScriptAct_SetString_ToUpperCase_41, logic_uScriptAct_SetString_ToLowerCase_41, logic_uScriptAct_SetString_TrimWhitespace_41, out logic_uScriptAct_SetString_Target_41);
        local_PreviousState_System_String = logic_uScriptAct_SetString_Target_41;
        logic_uScriptAct_SetString_Out_41 = logic_uScriptAct_SetString_uScriptAct_SetString_41.Out;
        if (true == logic_uScriptAct_SetString_Out_41)
        {
            Relay_True_55();
        }
    }
    
    /// <summary>
    /// Records "OrbitView", then sets the flag through Relay_True_53.
    /// </summary>
    void Relay_In_43()
    {
        logic_uScriptAct_SetString_uScriptAct_SetString_43.In(logic_uScriptAct_SetString_Value_43, logic_uScriptAct_SetString_ToUpperCase_43, logic_uScriptAct_SetString_ToLowerCase_43, logic_uScriptAct_SetString_TrimWhitespace_43, out logic_uScriptAct_SetString_Target_43);
        local_PreviousState_System_String = logic_uScriptAct_SetString_Target_43;
        logic_uScriptAct_SetString_Out_43 = logic_uScriptAct_SetString_uScriptAct_SetString_43.Out;
        if (true == logic_uScriptAct_SetString_Out_43)
        {
            Relay_True_53();
        }
    }
    
    /// <summary>
    /// Records "InteractiveMap", then sets the flag through Relay_True_51.
    /// </summary>
    void Relay_In_45()
    {
        logic_uScriptAct_SetString_uScriptAct_SetString_45.In(logic_uScriptAct_SetString_Value_45, logic_uScriptAct_SetString_ToUpperCase_45, logic_uScriptAct_SetString_ToLowerCase_45, logic_uScriptAct_SetString_TrimWhitespace_45, out logic_uScriptAct_SetString_Target_45);
        local_PreviousState_System_String = logic_uScriptAct_SetString_Target_45;
        logic_uScriptAct_SetString_Out_45 = logic_uScriptAct_SetString_uScriptAct_SetString_45.Out;
        if (true == logic_uScriptAct_SetString_Out_45)
        {
            Relay_True_51();
        }
    }
    
    /// <summary>
    /// Per-frame entry point from the uScript_Update component. It clears the recording flag first,
    /// then runs the panel and Escape checks.
    /// </summary>
    void Relay_OnUpdate_47()
    {
        Relay_False_49();
    }
    
    void Relay_OnLateUpdate_47()
    {
    }
    
    void Relay_OnFixedUpdate_47()
    {
    }
    
    void Relay_True_49()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_49.True(out logic_uScriptAct_SetBool_Target_49);
        local_StateDeactivated_System_Boolean = logic_uScriptAct_SetBool_Target_49;
        logic_uScriptAct_SetBool_Out_49 = logic_uScriptAct_SetBool_uScriptAct_SetBool_49.Out;
        if (true == logic_uScriptAct_SetBool_Out_49)
        {
            Relay_In_71();
        }
    }
    
    /// <summary>
    /// Clears the flag every frame before the panel check, so the recording gate reopens each frame
    /// whether or not CardboardPanel is active.
    /// </summary>
    void Relay_False_49()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_49.False(out logic_uScriptAct_SetBool_Target_49);
        local_StateDeactivated_System_Boolean = logic_uScriptAct_SetBool_Target_49;
        logic_uScriptAct_SetBool_Out_49 = logic_uScriptAct_SetBool_uScriptAct_SetBool_49.Out;
        if (true == logic_uScriptAct_SetBool_Out_49)
        {
            Relay_In_71();
        }
    }
    
    /// <summary>
    /// Sets the flag after the map name is recorded.
    /// </summary>
    void Relay_True_51()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_51.True(out logic_uScriptAct_SetBool_Target_51);
        local_StateDeactivated_System_Boolean = logic_uScriptAct_SetBool_Target_51;
    }
    
    void Relay_False_51()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_51.False(out logic_uScriptAct_SetBool_Target_51);
        local_StateDeactivated_System_Boolean = logic_uScriptAct_SetBool_Target_51;
    }
    
    /// <summary>
    /// Sets the flag after the orbit view name is recorded.
    /// </summary>
    void Relay_True_53()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_53.True(out logic_uScriptAct_SetBool_Target_53);
        local_StateDeactivated_System_Boolean = logic_uScriptAct_SetBool_Target_53;
    }
    
    void Relay_False_53()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_53.False(out logic_uScriptAct_SetBool_Target_53);
        local_StateDeactivated_System_Boolean = logic_uScriptAct_SetBool_Target_53;
    }
    
    /// <summary>
    /// Sets the flag after the cardboard name is recorded.
    /// </summary>
    void Relay_True_55()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_55.True(out logic_uScriptAct_SetBool_Target_55);
        local_StateDeactivated_System_Boolean = logic_uScriptAct_SetBool_Target_55;
    }
    
    void Relay_False_55()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_55.False(out logic_uScriptAct_SetBool_Target_55);
        local_StateDeactivated_System_Boolean = logic_uScriptAct_SetBool_Target_55;
    }
    
    /// <summary>
    /// Sets the flag after the walk name is recorded.
    /// </summary>
    void Relay_True_57()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_57.True(out logic_uScriptAct_SetBool_Target_57);
        local_StateDeactivated_System_Boolean = logic_uScriptAct_SetBool_Target_57;
    }
    
    void Relay_False_57()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_57.False(out logic_uScriptAct_SetBool_Target_57);
        local_StateDeactivated_System_Boolean = logic_uScriptAct_SetBool_Target_57;
    }
    
    /// <summary>
    /// Sets the flag after the fly name is recorded.
    /// </summary>
    void Relay_True_59()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_59.True(out logic_uScriptAct_SetBool_Target_59);
        local_StateDeactivated_System_Boolean = logic_uScriptAct_SetBool_Target_59;
    }
    
    void Relay_False_59()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_59.False(out logic_uScriptAct_SetBool_Target_59);
        local_StateDeactivated_System_Boolean = logic_uScriptAct_SetBool_Target_59;
    }
    
    /// <summary>
    /// Gate for the orbit view recording. Only the False output is read, so when the flag is
    /// already true nothing happens and the earlier name is kept.
    /// </summary>
    void Relay_In_60()
    {
        logic_uScriptCon_CompareBool_Bool_60 = local_StateDeactivated_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_60.In(logic_uScriptCon_CompareBool_Bool_60);
        logic_uScriptCon_CompareBool_False_60 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_60.False;
        if (true == logic_uScriptCon_CompareBool_False_60)
        {
            Relay_In_43();
        }
    }
    
    /// <summary>
    /// Gate for the cardboard recording. It records only while the flag reads false.
    /// </summary>
    void Relay_In_62()
    {
        logic_uScriptCon_CompareBool_Bool_62 = local_StateDeactivated_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_62.In(logic_uScriptCon_CompareBool_Bool_62);
        logic_uScriptCon_CompareBool_False_62 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_62.False;
        if (true == logic_uScriptCon_CompareBool_False_62)
        {
            Relay_In_41();
        }
    }
    
    /// <summary>
    /// Gate for the walk recording. It records only while the flag reads false.
    /// </summary>
    void Relay_In_64()
    {
        logic_uScriptCon_CompareBool_Bool_64 = local_StateDeactivated_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_64.In(logic_uScriptCon_CompareBool_Bool_64);
        logic_uScriptCon_CompareBool_False_64 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_64.False;
        if (true == logic_uScriptCon_CompareBool_False_64)
        {
            Relay_In_39();
        }
    }
    
    /// <summary>
    /// Gate for the fly recording. It records only while the flag reads false.
    /// </summary>
    void Relay_In_66()
    {
        logic_uScriptCon_CompareBool_Bool_66 = local_StateDeactivated_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_66.In(logic_uScriptCon_CompareBool_Bool_66);
        logic_uScriptCon_CompareBool_False_66 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_66.False;
        if (true == logic_uScriptCon_CompareBool_False_66)
        {
            Relay_In_28();
        }
    }
    
    /// <summary>
    /// Gate for the interactive map recording. It records only while the flag reads false.
    /// </summary>
    void Relay_In_68()
    {
        logic_uScriptCon_CompareBool_Bool_68 = local_StateDeactivated_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_68.In(logic_uScriptCon_CompareBool_Bool_68);
        logic_uScriptCon_CompareBool_False_68 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_68.False;
        if (true == logic_uScriptCon_CompareBool_False_68)
        {
            Relay_In_45();
        }
    }
    
    /// <summary>
    /// Reached only while CardboardPanel is active. Only the KeyHeld output is tested, so the
    /// restore chain runs again on every Update for which the filter reports Escape held, not just
    /// once per press.
    /// </summary>
    void Relay_In_70()
    {
        logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_70.In(logic_uScriptAct_OnInputEventFilter_KeyCode_70);
        logic_uScriptAct_OnInputEventFilter_KeyHeld_70 = logic_uScriptAct_OnInputEventFilter_uScriptAct_OnInputEventFilter_70.KeyHeld;
        if (true == logic_uScriptAct_OnInputEventFilter_KeyHeld_70)
        {
            Relay_In_30();
        }
    }
    
    /// <summary>
    /// Checks CardboardPanel with the in-hierarchy option on. Only the Active output is read; when
    /// the panel is not active, nothing more happens this frame.
    /// </summary>
    void Relay_In_71()
    {
        if (CardboardPanel_previous != CardboardPanel || !(m_RegisteredForEvents))
        {
            CardboardPanel_previous = CardboardPanel;
        }
        logic_uScriptAct_IsActive_Target_71 = CardboardPanel;
        logic_uScriptAct_IsActive_uScriptAct_IsActive_71.In(logic_uScriptAct_IsActive_Target_71, logic_uScriptAct_IsActive_inHierachy_71);
        logic_uScriptAct_IsActive_Active_71 = logic_uScriptAct_IsActive_uScriptAct_IsActive_71.Active;
        if (true == logic_uScriptAct_IsActive_Active_71)
        {
            Relay_In_70();
        }
    }
    
    /// <summary>
    /// Unlike the Escape path, a click starts the restore chain without checking the panel or the
    /// key.
    /// </summary>
    void Relay_Clicked_145()
    {
        Relay_In_30();
    }
}

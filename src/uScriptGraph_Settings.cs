/*
 * Runs a settings screen with four quality toggles. At start it reads the current quality name and
 * switches on the toggle whose name matches. When any toggle is switched on, it applies that
 * toggle's preset, saves the quality and loads the launcher scene. Unity lifecycle methods keep
 * the event subscriptions on the four button objects and on the parent object in step with the
 * public fields, using the *_previous fields and m_RegisteredForEvents to decide when to detach
 * and reattach. SetParent has to run before Start, because Start is where the parent becomes the
 * owner whose start event begins the read.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Xml.Serialization;

[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled","")]
[System.Serializable]
public class uScriptGraph_Settings : uScriptLogic
{
/// <summary>
/// Toggle object for the High preset; handlers with suffix _7 are attached to it.
/// </summary>
public GameObject HighButton;
/// <summary>
/// Last object the _7 handlers were attached to. A mismatch with HighButton, or a cleared
/// m_RegisteredForEvents, makes the next sync block detach from this object and attach to the
/// current one.
/// </summary>
private GameObject HighButton_previous = null;
/// <summary>
/// Toggle object for the Low preset; handlers with suffix _2 are attached to it, and
/// LowButton_previous tracks it the same way.
/// </summary>
public GameObject LowButton;
private GameObject LowButton_previous = null;
/// <summary>
/// Toggle object for the Middle preset, handled through the _6 handlers and MiddleButton_previous.
/// </summary>
public GameObject MiddleButton;
private GameObject MiddleButton_previous = null;
/// <summary>
/// Toggle object for the Youtube preset, handled through the _24 handlers and Youtube_previous.
/// </summary>
public GameObject Youtube;
private GameObject Youtube_previous = null;
/// <summary>
/// Set only by SetParent, and copied into owner_Connection_1 when SyncUnityHooks runs from Start.
/// </summary>
private GameObject parentGameObject = null;
/// <summary>
/// Object whose uScript_Global start events begin the read path. It is null until Start copies the
/// parent in, and RegisterForUnityHooks only reattaches to it once it is already set.
/// </summary>
private GameObject owner_Connection_1 = null;
private uScript_GUI thisScriptsOnGuiListener;
/// <summary>
/// Quality name read by Relay_In_18. All four comparisons read it, so it has to be filled before
/// Relay_In_20 runs.
/// </summary>
private System.String local_19_System_String = System.String.Empty;
/// <summary>
/// False until OnEnable or Start finishes, and false again after OnDisable. While false, each sync
/// block reruns even if its button object is unchanged, which is how the listeners come back after
/// a disable.
/// </summary>
private bool m_RegisteredForEvents = false;
/// <summary>
/// Target object for the Low set-state node. Each relay that uses the node reloads it from
/// LowButton first.
/// </summary>
GameObject logic_uScriptAct_uGUISetToggleState_toggle_3 = default(GameObject);
uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_3 = new uScriptAct_uGUISetToggleState( );
bool logic_uScriptAct_uGUISetToggleState_Out_3 = true;
/// <summary>
/// Target for the Middle set-state node, reloaded from MiddleButton by Relay_True_11 and
/// Relay_False_11.
/// </summary>
GameObject logic_uScriptAct_uGUISetToggleState_toggle_11 = default(GameObject);
uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_11 = new uScriptAct_uGUISetToggleState( );
bool logic_uScriptAct_uGUISetToggleState_Out_11 = true;
/// <summary>
/// Target for the High set-state node, reloaded from HighButton by Relay_True_13 and
/// Relay_False_13.
/// </summary>
GameObject logic_uScriptAct_uGUISetToggleState_toggle_13 = default(GameObject);
uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_13 = new uScriptAct_uGUISetToggleState( );
bool logic_uScriptAct_uGUISetToggleState_Out_13 = true;
/// <summary>
/// Preset applied when the Low toggle turns on. Presets 15, 16 and 26 below do the same for Middle,
/// High and Youtube.
/// </summary>
QualitySettingsMatrix.QualityPreset logic_uScript_SetQualityMobile_quality_14 = QualitySettingsMatrix.QualityPreset.Low ;
uScript_SetQuality logic_uScript_SetQualityMobile_uScript_SetQualityMobile_14 = new uScript_SetQuality( );
bool logic_uScript_SetQualityMobile_Out_14 = true;
QualitySettingsMatrix.QualityPreset logic_uScript_SetQualityMobile_quality_15 = QualitySettingsMatrix.QualityPreset.Middle ;
uScript_SetQuality logic_uScript_SetQualityMobile_uScript_SetQualityMobile_15 = new uScript_SetQuality( );
bool logic_uScript_SetQualityMobile_Out_15 = true;
QualitySettingsMatrix.QualityPreset logic_uScript_SetQualityMobile_quality_16 = QualitySettingsMatrix.QualityPreset.High ;
uScript_SetQuality logic_uScript_SetQualityMobile_uScript_SetQualityMobile_16 = new uScript_SetQuality( );
bool logic_uScript_SetQualityMobile_Out_16 = true;
/// <summary>
/// One save node shared by all four set-quality paths, so every successful quality change is saved
/// the same way before the scene load.
/// </summary>
uScript_SaveCurrentQualitySettings logic_uScript_SaveCurrentQualityMobileSettings_uScript_SaveCurrentQualityMobileSettings_17 = new uScript_SaveCurrentQualitySettings( );
bool logic_uScript_SaveCurrentQualityMobileSettings_Out_17 = true;
/// <summary>
/// Out parameter filled by the read node in Relay_In_18, then copied straight into
/// local_19_System_String.
/// </summary>
System.String logic_uScript_GetQualityMobile_quality_18;
uScript_GetQuality logic_uScript_GetQualityMobile_uScript_GetQualityMobile_18 = new uScript_GetQuality( );
bool logic_uScript_GetQualityMobile_Out_18 = true;
System.String logic_uScriptCon_CompareString_A_20 = System.String.Empty;
/// <summary>
/// Relay_In_20 to Relay_In_23 test the read quality against "Low", "Middle", "High" and "Youtube"
/// in that order. Each test's A input is overwritten from local_19_System_String before it runs.
/// </summary>
System.String logic_uScriptCon_CompareString_B_20 = "Low";
bool logic_uScriptCon_CompareString_Same_20 = true;
bool logic_uScriptCon_CompareString_Different_20 = true;
uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_20 = new uScriptCon_CompareString( );
System.String logic_uScriptCon_CompareString_A_21 = System.String.Empty;
System.String logic_uScriptCon_CompareString_B_21 = "Middle";
bool logic_uScriptCon_CompareString_Same_21 = true;
bool logic_uScriptCon_CompareString_Different_21 = true;
uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_21 = new uScriptCon_CompareString( );
System.String logic_uScriptCon_CompareString_A_22 = System.String.Empty;
System.String logic_uScriptCon_CompareString_B_22 = "High";
bool logic_uScriptCon_CompareString_Same_22 = true;
bool logic_uScriptCon_CompareString_Different_22 = true;
uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_22 = new uScriptCon_CompareString( );
System.String logic_uScriptCon_CompareString_A_23 = System.String.Empty;
System.String logic_uScriptCon_CompareString_B_23 = "Youtube";
bool logic_uScriptCon_CompareString_Same_23 = true;
bool logic_uScriptCon_CompareString_Different_23 = true;
uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_23 = new uScriptCon_CompareString( );
GameObject logic_uScriptAct_uGUISetToggleState_toggle_27 = default(GameObject);
/// <summary>
/// Youtube preset, applied by Relay_In_26 when the Youtube toggle turns on.
/// </summary>
QualitySettingsMatrix.QualityPreset logic_uScript_SetQualityMobile_quality_26 = QualitySettingsMatrix.QualityPreset.Youtube ;
uScript_SetQuality logic_uScript_SetQualityMobile_uScript_SetQualityMobile_26 = new uScript_SetQuality( );
bool logic_uScript_SetQualityMobile_Out_26 = true;
uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_27 = new uScriptAct_uGUISetToggleState( );
bool logic_uScriptAct_uGUISetToggleState_Out_27 = true;
/// <summary>
/// Scene loaded after any quality change has been saved. destroyOtherObjects and blockUntilLoaded
/// are both fixed to true here.
/// </summary>
System.String logic_uScriptAct_LoadLevel_name_60 = "Launcher_scene";
bool logic_uScriptAct_LoadLevel_destroyOtherObjects_60 = (bool)true;
bool logic_uScriptAct_LoadLevel_blockUntilLoaded_60 = (bool)true;
uScriptAct_LoadLevel logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_60 = new uScriptAct_LoadLevel( );
bool logic_uScriptAct_LoadLevel_Out_60 = true;
    
    /// <summary>
    /// Called only from Start. For each button it detaches the three handlers from the previous
    /// object and attaches them to the current one, adding an events component if the object lacks
    /// one. Unlike RegisterForUnityHooks, it also adopts parentGameObject as owner while the owner
    /// is still null.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();
        
        // Unity runs OnEnable before Start. By the first Start, LowButton normally equals
        // LowButton_previous and the flag is already true, so this block is skipped unless
        // LowButton was reassigned in between.
        if (LowButton_previous != LowButton || m_RegisteredForEvents == false)
{
            // When previous and current are the same object, removing the handlers here before
            // adding them below leaves exactly one subscription instead of two.
            if ( null != LowButton_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) LowButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_2;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_2;
                    component.ToggleCallback -= Instance_ToggleCallback_2;
                }
            }
            
            // Recorded before attaching, so the next comparison sees this object even when it is
            // null and nothing gets attached.
            LowButton_previous = LowButton;
            if ( null != LowButton )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) LowButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                // An object without the events component gets one added, so any object placed in
                // the field can raise the toggle callbacks.
                if ( null == component )
                {
                    component = LowButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_2;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_2;
                    component.ToggleCallback += Instance_ToggleCallback_2;
                }
            }
        }
        if (MiddleButton_previous != MiddleButton || m_RegisteredForEvents == false)
{
            if ( null != MiddleButton_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) MiddleButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_6;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_6;
                    component.ToggleCallback -= Instance_ToggleCallback_6;
                }
            }
            
            MiddleButton_previous = MiddleButton;
            if ( null != MiddleButton )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) MiddleButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = MiddleButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_6;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_6;
                    component.ToggleCallback += Instance_ToggleCallback_6;
                }
            }
        }
        if (HighButton_previous != HighButton || m_RegisteredForEvents == false)
{
            if ( null != HighButton_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) HighButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_7;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_7;
                    component.ToggleCallback -= Instance_ToggleCallback_7;
                }
            }
            
            HighButton_previous = HighButton;
            if ( null != HighButton )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) HighButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = HighButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_7;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_7;
                    component.ToggleCallback += Instance_ToggleCallback_7;
                }
            }
        }
        if (Youtube_previous != Youtube || m_RegisteredForEvents == false)
{
            if ( null != Youtube_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) Youtube_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_24;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_24;
                    component.ToggleCallback -= Instance_ToggleCallback_24;
                }
            }
            
            Youtube_previous = Youtube;
            if ( null != Youtube )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) Youtube.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = Youtube.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_24;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_24;
                    component.ToggleCallback += Instance_ToggleCallback_24;
                }
            }
        }
        // Runs while the owner is still null or listeners are not registered. This is the only
        // place the owner is taken from parentGameObject, and nothing but Start calls this method,
        // so a parent set after Start is not adopted.
        if ( null == owner_Connection_1 || m_RegisteredForEvents == false)
{
            owner_Connection_1 = parentGameObject;
            if ( null != owner_Connection_1 )
            {
                // The uScript_Global component is looked up, or added if missing, on the owner,
                // and its start and late-start events are routed to the _0 handlers.
                uScript_Global component = (uScript_Global) owner_Connection_1.GetComponent<uScript_Global>();
                if ( null == component )
                {
                    component = owner_Connection_1.AddComponent<uScript_Global>();
                }
                if ( null != component )
                {
                    component.uScriptStart += Instance_uScriptStart_0;
                    component.uScriptLateStart += Instance_uScriptLateStart_0;
                }
            }
        }
    }

    /// <summary>
    /// Called from OnEnable. Button handling matches SyncUnityHooks, but the owner is only
    /// reattached, never assigned. On the very first enable owner_Connection_1 is still null, so
    /// the start events are attached later by Start.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        
        // After a disable the flag is false, so this block runs even though LowButton is
        // unchanged. It removes the already-removed handlers, which has no effect, and then adds
        // them back once.
        if (LowButton_previous != LowButton || m_RegisteredForEvents == false)
{
            if ( null != LowButton_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) LowButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_2;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_2;
                    component.ToggleCallback -= Instance_ToggleCallback_2;
                }
            }
            
            LowButton_previous = LowButton;
            if ( null != LowButton )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) LowButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = LowButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_2;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_2;
                    component.ToggleCallback += Instance_ToggleCallback_2;
                }
            }
        }
        if (MiddleButton_previous != MiddleButton || m_RegisteredForEvents == false)
{
            if ( null != MiddleButton_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) MiddleButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_6;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_6;
                    component.ToggleCallback -= Instance_ToggleCallback_6;
                }
            }
            
            MiddleButton_previous = MiddleButton;
            if ( null != MiddleButton )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) MiddleButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = MiddleButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_6;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_6;
                    component.ToggleCallback += Instance_ToggleCallback_6;
                }
            }
        }
        if (HighButton_previous != HighButton || m_RegisteredForEvents == false)
{
            if ( null != HighButton_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) HighButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_7;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_7;
                    component.ToggleCallback -= Instance_ToggleCallback_7;
                }
            }
            
            HighButton_previous = HighButton;
            if ( null != HighButton )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) HighButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = HighButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_7;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_7;
                    component.ToggleCallback += Instance_ToggleCallback_7;
                }
            }
        }
        if (Youtube_previous != Youtube || m_RegisteredForEvents == false)
{
            if ( null != Youtube_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) Youtube_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_24;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_24;
                    component.ToggleCallback -= Instance_ToggleCallback_24;
                }
            }
            
            Youtube_previous = Youtube;
            if ( null != Youtube )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) Youtube.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = Youtube.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_24;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_24;
                    component.ToggleCallback += Instance_ToggleCallback_24;
                }
            }
        }
        // Reached only on a re-enable: the owner was set by an earlier Start and the flag was
        // cleared by OnDisable.
        if ( m_RegisteredForEvents == false && null != owner_Connection_1 )
        {
            uScript_Global component = (uScript_Global) owner_Connection_1.GetComponent<uScript_Global>();
            if ( null == component )
            {
                component = owner_Connection_1.AddComponent<uScript_Global>();
            }
            if ( null != component )
            {
                component.uScriptStart += Instance_uScriptStart_0;
                component.uScriptLateStart += Instance_uScriptLateStart_0;
            }
        }
    }

    /// <summary>
    /// Has no body. It is called at the start of both hook methods and on every Update, so anything
    /// added here would run each frame.
    /// </summary>
    void SyncEventListeners()
    {
    }

    /// <summary>
    /// Detaches the handlers from the objects currently in the public fields and from the owner,
    /// leaving the *_previous fields as they are. It never adds components, so an object without
    /// one is skipped.
    /// </summary>
    void UnregisterEventListeners()
    {
        if ( null != LowButton )
        {
            uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) LowButton.GetComponent<uScript_uGUIToggleButtonEvents>();
            if ( null != component )
            {
                component.ToggleOnCallback -= Instance_ToggleOnCallback_2;
                component.ToggleOffCallback -= Instance_ToggleOffCallback_2;
                component.ToggleCallback -= Instance_ToggleCallback_2;
            }
        }
        if ( null != MiddleButton )
        {
            uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) MiddleButton.GetComponent<uScript_uGUIToggleButtonEvents>();
            if ( null != component )
            {
                component.ToggleOnCallback -= Instance_ToggleOnCallback_6;
                component.ToggleOffCallback -= Instance_ToggleOffCallback_6;
                component.ToggleCallback -= Instance_ToggleCallback_6;
            }
        }
        if ( null != HighButton )
        {
            uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) HighButton.GetComponent<uScript_uGUIToggleButtonEvents>();
            if ( null != component )
            {
                component.ToggleOnCallback -= Instance_ToggleOnCallback_7;
                component.ToggleOffCallback -= Instance_ToggleOffCallback_7;
                component.ToggleCallback -= Instance_ToggleCallback_7;
            }
        }
        if ( null != Youtube )
        {
            uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) Youtube.GetComponent<uScript_uGUIToggleButtonEvents>();
            if ( null != component )
            {
                component.ToggleOnCallback -= Instance_ToggleOnCallback_24;
                component.ToggleOffCallback -= Instance_ToggleOffCallback_24;
                component.ToggleCallback -= Instance_ToggleCallback_24;
            }
        }
        // Only the owner's events are removed here; owner_Connection_1 keeps its value, which lets
        // RegisterForUnityHooks reattach to the same object on the next enable.
        if ( null != owner_Connection_1 )
        {
            uScript_Global component = (uScript_Global) owner_Connection_1.GetComponent<uScript_Global>();
            if ( null != component )
            {
                component.uScriptStart -= Instance_uScriptStart_0;
                component.uScriptLateStart -= Instance_uScriptLateStart_0;
            }
        }
    }

    /// <summary>
    /// Stores the parent for Start to adopt as owner, then hands the same object to every node. If
    /// this runs after Start, the nodes receive the new parent but the owner does not change.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_3.SetParent(g);
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_11.SetParent(g);
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_13.SetParent(g);
        logic_uScript_SetQualityMobile_uScript_SetQualityMobile_14.SetParent(g);
        logic_uScript_SetQualityMobile_uScript_SetQualityMobile_15.SetParent(g);
        logic_uScript_SetQualityMobile_uScript_SetQualityMobile_16.SetParent(g);
        logic_uScript_SaveCurrentQualityMobileSettings_uScript_SaveCurrentQualityMobileSettings_17.SetParent(g);
        logic_uScript_GetQualityMobile_uScript_GetQualityMobile_18.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_20.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_21.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_22.SetParent(g);
        logic_uScriptCon_CompareString_uScriptCon_CompareString_23.SetParent(g);
        logic_uScript_SetQualityMobile_uScript_SetQualityMobile_26.SetParent(g);
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_27.SetParent(g);
        logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_60.SetParent(g);}
    
    /// <summary>
    /// Subscribes to the load node's Loaded event once per object lifetime. OnDestroy removes the
    /// subscription, and Relay_Loaded_60 does nothing with it.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_60.Loaded += uScriptAct_LoadLevel_Loaded_60;
    }
    
    /// <summary>
    /// Runs after the first OnEnable, so the button blocks usually find nothing to change, and the
    /// main work is hooking the owner's start events.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        // Set only after the sync, so if OnEnable had not run first, every block above still reran
        // with the flag false.
        m_RegisteredForEvents = true;
    }

    public void OnEnable()
    {
        // The flag is set after registering, so the blocks inside see false on a re-enable and
        // resubscribe every button.
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    public void OnDisable()
    {
        // Clearing the flag makes every button block and the owner block run again on the next
        // OnEnable.
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// The load node is the only node driven every frame; the empty SyncEventListeners call runs
    /// first.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
        
        logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_60.Update();
    }
    
    public void OnDestroy()
    {
        logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_60.Loaded -= uScriptAct_LoadLevel_Loaded_60;
    }
    
    /// <summary>
    /// Event handlers use the (object, EventArgs) signature the events expect, ignore both
    /// arguments and pass control to the matching Relay method.
    /// </summary>
    void Instance_uScriptStart_0(object o, EventArgs e)
    {
        Relay_uScriptStart_0();
    }
    
    void Instance_uScriptLateStart_0(object o, EventArgs e)
    {
        Relay_uScriptLateStart_0();
    }
    
    /// <summary>
    /// Handlers ending _2 belong to LowButton, _6 to MiddleButton, _7 to HighButton and _24 to
    /// Youtube. Only their ToggleOn relays lead anywhere.
    /// </summary>
    void Instance_ToggleOnCallback_2(object o, EventArgs e)
    {
        Relay_ToggleOnCallback_2();
    }
    
    void Instance_ToggleOffCallback_2(object o, EventArgs e)
    {
        Relay_ToggleOffCallback_2();
    }
    
    void Instance_ToggleCallback_2(object o, EventArgs e)
    {
        Relay_ToggleCallback_2();
    }
    
    void Instance_ToggleOnCallback_6(object o, EventArgs e)
    {
        Relay_ToggleOnCallback_6();
    }
    
    void Instance_ToggleOffCallback_6(object o, EventArgs e)
    {
        Relay_ToggleOffCallback_6();
    }
    
    void Instance_ToggleCallback_6(object o, EventArgs e)
    {
        Relay_ToggleCallback_6();
    }
    
    void Instance_ToggleOnCallback_7(object o, EventArgs e)
    {
        Relay_ToggleOnCallback_7();
    }
    
    void Instance_ToggleOffCallback_7(object o, EventArgs e)
    {
        Relay_ToggleOffCallback_7();
    }
    
    void Instance_ToggleCallback_7(object o, EventArgs e)
    {
        Relay_ToggleCallback_7();
    }
    
    void Instance_ToggleOnCallback_24(object o, EventArgs e)
    {
        Relay_ToggleOnCallback_24();
    }
    
    void Instance_ToggleOffCallback_24(object o, EventArgs e)
    {
        Relay_ToggleOffCallback_24();
    }
    
    void Instance_ToggleCallback_24(object o, EventArgs e)
    {
        Relay_ToggleCallback_24();
    }
    
    void uScriptAct_LoadLevel_Loaded_60(object o, EventArgs e)
    {
        Relay_Loaded_60();
    }
    
    /// <summary>
    /// Entry point of the read path: the owner's start event leads straight to reading the quality.
    /// </summary>
    void Relay_uScriptStart_0()
    {
        Relay_In_18();
    }

    /// <summary>
    /// No step is wired after late start; the subscription only reaches this empty method.
    /// </summary>
    void Relay_uScriptLateStart_0()
    {
    }

    /// <summary>
    /// Turning the Low toggle on applies the Low preset, then saves and loads the scene through
    /// Relay_In_14 and Relay_In_17.
    /// </summary>
    void Relay_ToggleOnCallback_2()
    {
        Relay_In_14();
    }

    /// <summary>
    /// Off and plain toggle events from the Low toggle have no effect; the same holds for the other
    /// three toggles.
    /// </summary>
    void Relay_ToggleOffCallback_2()
    {
    }

    void Relay_ToggleCallback_2()
    {
    }
    
    /// <summary>
    /// Reached when the read quality equals "Low". It first reruns the LowButton sync block so the
    /// handlers sit on the object currently assigned, then passes that object to the set-state node
    /// with True. A null LowButton is passed on as null.
    /// </summary>
    void Relay_True_3()
    {
    if (LowButton_previous != LowButton || m_RegisteredForEvents == false)
{
            if ( null != LowButton_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) LowButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_2;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_2;
                    component.ToggleCallback -= Instance_ToggleCallback_2;
                }
            }
            
            LowButton_previous = LowButton;
            if ( null != LowButton )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) LowButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = LowButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_2;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_2;
                    component.ToggleCallback += Instance_ToggleCallback_2;
                }
            }
        }
        // Read from the field at call time, so a LowButton reassigned after Start is the one whose
        // state is set.
        logic_uScriptAct_uGUISetToggleState_toggle_3 = LowButton;
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_3.True( logic_uScriptAct_uGUISetToggleState_toggle_3 );
    }

    /// <summary>
    /// Same resync as Relay_True_3, then the Low toggle is set off instead of on.
    /// </summary>
    void Relay_False_3()
    {
    if (LowButton_previous != LowButton || m_RegisteredForEvents == false)
{
            if ( null != LowButton_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) LowButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_2;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_2;
                    component.ToggleCallback -= Instance_ToggleCallback_2;
                }
            }
            
            LowButton_previous = LowButton;
            if ( null != LowButton )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) LowButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = LowButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_2;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_2;
                    component.ToggleCallback += Instance_ToggleCallback_2;
                }
            }
        }
        logic_uScriptAct_uGUISetToggleState_toggle_3 = LowButton;
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_3.False( logic_uScriptAct_uGUISetToggleState_toggle_3 );
    }

    /// <summary>
    /// Turning the Middle toggle on applies the Middle preset through Relay_In_15.
    /// </summary>
    void Relay_ToggleOnCallback_6()
    {
        Relay_In_15();
    }

    void Relay_ToggleOffCallback_6()
    {
    }

    void Relay_ToggleCallback_6()
    {
    }

    /// <summary>
    /// Turning the High toggle on applies the High preset through Relay_In_16.
    /// </summary>
    void Relay_ToggleOnCallback_7()
    {
        Relay_In_16();
    }

    void Relay_ToggleOffCallback_7()
    {
    }

    void Relay_ToggleCallback_7()
    {
    }
    
    /// <summary>
    /// Switches the Middle toggle on when the read quality equals "Middle", after the same resync
    /// of MiddleButton handlers as the Low case.
    /// </summary>
    void Relay_True_11()
    {
    if (MiddleButton_previous != MiddleButton || m_RegisteredForEvents == false)
{
            if ( null != MiddleButton_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) MiddleButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_6;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_6;
                    component.ToggleCallback -= Instance_ToggleCallback_6;
                }
            }
            
            MiddleButton_previous = MiddleButton;
            if ( null != MiddleButton )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) MiddleButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = MiddleButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_6;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_6;
                    component.ToggleCallback += Instance_ToggleCallback_6;
                }
            }
        }
        logic_uScriptAct_uGUISetToggleState_toggle_11 = MiddleButton;
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_11.True( logic_uScriptAct_uGUISetToggleState_toggle_11 );
    }

    /// <summary>
    /// Resyncs the MiddleButton handlers, then sets the Middle toggle off.
    /// </summary>
    void Relay_False_11()
    {
    if (MiddleButton_previous != MiddleButton || m_RegisteredForEvents == false)
{
            if ( null != MiddleButton_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) MiddleButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_6;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_6;
                    component.ToggleCallback -= Instance_ToggleCallback_6;
                }
            }
            
            MiddleButton_previous = MiddleButton;
            if ( null != MiddleButton )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) MiddleButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = MiddleButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_6;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_6;
                    component.ToggleCallback += Instance_ToggleCallback_6;
                }
            }
        }
        logic_uScriptAct_uGUISetToggleState_toggle_11 = MiddleButton;
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_11.False( logic_uScriptAct_uGUISetToggleState_toggle_11 );
    }
    
    /// <summary>
    /// Switches the High toggle on when the read quality equals "High", after resyncing the
    /// HighButton handlers.
    /// </summary>
    void Relay_True_13()
    {
    if (HighButton_previous != HighButton || m_RegisteredForEvents == false)
{
            if ( null != HighButton_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) HighButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_7;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_7;
                    component.ToggleCallback -= Instance_ToggleCallback_7;
                }
            }
            
            HighButton_previous = HighButton;
            if ( null != HighButton )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) HighButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = HighButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_7;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_7;
                    component.ToggleCallback += Instance_ToggleCallback_7;
                }
            }
        }
        logic_uScriptAct_uGUISetToggleState_toggle_13 = HighButton;
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_13.True( logic_uScriptAct_uGUISetToggleState_toggle_13 );
    }

    /// <summary>
    /// Resyncs the HighButton handlers, then sets the High toggle off.
    /// </summary>
    void Relay_False_13()
    {
    if (HighButton_previous != HighButton || m_RegisteredForEvents == false)
{
            if ( null != HighButton_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) HighButton_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_7;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_7;
                    component.ToggleCallback -= Instance_ToggleCallback_7;
                }
            }
            
            HighButton_previous = HighButton;
            if ( null != HighButton )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) HighButton.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = HighButton.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_7;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_7;
                    component.ToggleCallback += Instance_ToggleCallback_7;
                }
            }
        }
        logic_uScriptAct_uGUISetToggleState_toggle_13 = HighButton;
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_13.False( logic_uScriptAct_uGUISetToggleState_toggle_13 );
    }
    
    /// <summary>
    /// Applies the Low preset. Control moves on to saving only when the node reports Out, so a set
    /// that does not report Out neither saves nor loads the scene.
    /// </summary>
    void Relay_In_14()
    {
        logic_uScript_SetQualityMobile_uScript_SetQualityMobile_14.In(logic_uScript_SetQualityMobile_quality_14);
        if ( logic_uScript_SetQualityMobile_uScript_SetQualityMobile_14.Out == true )
        {
            Relay_In_17();
        }
    }

    /// <summary>
    /// Middle counterpart of Relay_In_14, sharing the same save-and-load tail.
    /// </summary>
    void Relay_In_15()
    {
        logic_uScript_SetQualityMobile_uScript_SetQualityMobile_15.In(logic_uScript_SetQualityMobile_quality_15);
        if ( logic_uScript_SetQualityMobile_uScript_SetQualityMobile_15.Out == true )
        {
            Relay_In_17();
        }
    }

    /// <summary>
    /// High counterpart of Relay_In_14, sharing the same save-and-load tail.
    /// </summary>
    void Relay_In_16()
    {
        logic_uScript_SetQualityMobile_uScript_SetQualityMobile_16.In(logic_uScript_SetQualityMobile_quality_16);
        if ( logic_uScript_SetQualityMobile_uScript_SetQualityMobile_16.Out == true )
        {
            Relay_In_17();
        }
    }

    /// <summary>
    /// Shared tail of all four toggle paths: save the current quality, then load the launcher scene
    /// on Out. For example, turning the High toggle on runs Relay_In_16 with the High preset, then
    /// this save, then Relay_In_60.
    /// </summary>
    void Relay_In_17()
    {
        logic_uScript_SaveCurrentQualityMobileSettings_uScript_SaveCurrentQualityMobileSettings_17.In();
        if ( logic_uScript_SaveCurrentQualityMobileSettings_uScript_SaveCurrentQualityMobileSettings_17.Out == true )
        {
            Relay_In_60();
        }
    }

    /// <summary>
    /// Reads the current quality name into the out field and copies it to local_19_System_String
    /// before checking Out, so the shared string is updated even when the comparison chain does not
    /// start.
    /// </summary>
    void Relay_In_18()
    {
        logic_uScript_GetQualityMobile_uScript_GetQualityMobile_18.In(out logic_uScript_GetQualityMobile_quality_18);
        local_19_System_String = logic_uScript_GetQualityMobile_quality_18;
        if ( logic_uScript_GetQualityMobile_uScript_GetQualityMobile_18.Out == true )
        {
            Relay_In_20();
        }
    }

    /// <summary>
    /// First link of the comparison chain. For a read value of "High", the Low and Middle tests
    /// report Different and pass control on, and Relay_In_22 reports Same and switches the High
    /// toggle on. A value that matches none of the four names reaches Relay_In_23 and changes no
    /// toggle.
    /// </summary>
    void Relay_In_20()
    {
        logic_uScriptCon_CompareString_A_20 = local_19_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_20.In(logic_uScriptCon_CompareString_A_20, logic_uScriptCon_CompareString_B_20);
        // Same and Different are checked separately, and whichever the node sets decides between
        // setting the Low toggle and trying the next name.
        if ( logic_uScriptCon_CompareString_uScriptCon_CompareString_20.Same == true )
        {
            Relay_True_3();
        }
        if ( logic_uScriptCon_CompareString_uScriptCon_CompareString_20.Different == true )
        {
            Relay_In_21();
        }
    }

    /// <summary>
    /// Second link: on a match with "Middle" it sets the Middle toggle on; otherwise it goes on to
    /// the "High" test.
    /// </summary>
    void Relay_In_21()
    {
        logic_uScriptCon_CompareString_A_21 = local_19_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_21.In(logic_uScriptCon_CompareString_A_21, logic_uScriptCon_CompareString_B_21);
        if ( logic_uScriptCon_CompareString_uScriptCon_CompareString_21.Same == true )
        {
            Relay_True_11();
        }
        if ( logic_uScriptCon_CompareString_uScriptCon_CompareString_21.Different == true )
        {
            Relay_In_22();
        }
    }

    /// <summary>
    /// Third link: on a match with "High" it sets the High toggle on; otherwise it goes on to the
    /// "Youtube" test.
    /// </summary>
    void Relay_In_22()
    {
        logic_uScriptCon_CompareString_A_22 = local_19_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_22.In(logic_uScriptCon_CompareString_A_22, logic_uScriptCon_CompareString_B_22);
        if ( logic_uScriptCon_CompareString_uScriptCon_CompareString_22.Same == true )
        {
            Relay_True_13();
        }
        if ( logic_uScriptCon_CompareString_uScriptCon_CompareString_22.Different == true )
        {
            Relay_In_23();
        }
    }

    /// <summary>
    /// Last link. It has no Different branch, so an unmatched name ends the chain here without
    /// touching any toggle.
    /// </summary>
    void Relay_In_23()
    {
        logic_uScriptCon_CompareString_A_23 = local_19_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_23.In(logic_uScriptCon_CompareString_A_23, logic_uScriptCon_CompareString_B_23);
        if ( logic_uScriptCon_CompareString_uScriptCon_CompareString_23.Same == true )
        {
            Relay_True_27();
        }
    }

    /// <summary>
    /// Turning the Youtube toggle on applies the Youtube preset through Relay_In_26.
    /// </summary>
    void Relay_ToggleOnCallback_24()
    {
        Relay_In_26();
    }

    void Relay_ToggleOffCallback_24()
    {
    }

    void Relay_ToggleCallback_24()
    {
    }
    
    /// <summary>
    /// Applies the Youtube preset and joins the same save-and-load tail as the other three presets,
    /// again only when the node reports Out.
    /// </summary>
    void Relay_In_26()
    {
        logic_uScript_SetQualityMobile_uScript_SetQualityMobile_26.In(logic_uScript_SetQualityMobile_quality_26);
        if ( logic_uScript_SetQualityMobile_uScript_SetQualityMobile_26.Out == true )
        {
            Relay_In_17();
        }
    }
    
    /// <summary>
    /// Switches the Youtube toggle on when the read quality equals "Youtube", after resyncing the
    /// Youtube handlers.
    /// </summary>
    void Relay_True_27()
    {
    if (Youtube_previous != Youtube || m_RegisteredForEvents == false)
{
            if ( null != Youtube_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) Youtube_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_24;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_24;
                    component.ToggleCallback -= Instance_ToggleCallback_24;
                }
            }
            
            Youtube_previous = Youtube;
            if ( null != Youtube )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) Youtube.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = Youtube.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_24;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_24;
                    component.ToggleCallback += Instance_ToggleCallback_24;
                }
            }
        }
        // Read from the field at call time, so the state is set on whichever object Youtube holds
        // now.
        logic_uScriptAct_uGUISetToggleState_toggle_27 = Youtube;
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_27.True( logic_uScriptAct_uGUISetToggleState_toggle_27 );
    }

    /// <summary>
    /// Resyncs the Youtube handlers, then sets the Youtube toggle off.
    /// </summary>
    void Relay_False_27()
    {
    if (Youtube_previous != Youtube || m_RegisteredForEvents == false)
{
            if ( null != Youtube_previous )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) Youtube_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null != component )
                {
                    component.ToggleOnCallback -= Instance_ToggleOnCallback_24;
                    component.ToggleOffCallback -= Instance_ToggleOffCallback_24;
                    component.ToggleCallback -= Instance_ToggleCallback_24;
                }
            }
            
            Youtube_previous = Youtube;
            if ( null != Youtube )
            {
                uScript_uGUIToggleButtonEvents component = (uScript_uGUIToggleButtonEvents) Youtube.GetComponent<uScript_uGUIToggleButtonEvents>();
                if ( null == component )
                {
                    component = Youtube.AddComponent<uScript_uGUIToggleButtonEvents>();
                }
                if ( null != component )
                {
                    component.ToggleOnCallback += Instance_ToggleOnCallback_24;
                    component.ToggleOffCallback += Instance_ToggleOffCallback_24;
                    component.ToggleCallback += Instance_ToggleCallback_24;
                }
            }
        }
        logic_uScriptAct_uGUISetToggleState_toggle_27 = Youtube;
        logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_27.False( logic_uScriptAct_uGUISetToggleState_toggle_27 );
    }
    
    /// <summary>
    /// The Loaded event arrives here and nothing follows, so a finished load triggers no further
    /// step in this graph.
    /// </summary>
    void Relay_Loaded_60()
    {
    }
    
    /// <summary>
    /// Starts loading "Launcher_scene" with both flags true. The node's Out value is not checked,
    /// so nothing follows the load in this method.
    /// </summary>
    void Relay_In_60()
    {
        logic_uScriptAct_LoadLevel_uScriptAct_LoadLevel_60.In( logic_uScriptAct_LoadLevel_name_60, logic_uScriptAct_LoadLevel_destroyOtherObjects_60, logic_uScriptAct_LoadLevel_blockUntilLoaded_60 );
    }
}

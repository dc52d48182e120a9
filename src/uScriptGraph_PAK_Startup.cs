/*
 * Drives a startup screen by reacting to two global start events and to state-node activation
 * events, switching scene GameObjects on and off and filling two UI Text labels with a node name.
 * SyncEventListeners finds the latest master object, makes sure it carries a uScript_Global relay
 * and subscribes to that relay's start and late-start events, while Awake wires every state and
 * branch node to its handler. Each handler calls the Relay_ method with the same numeric suffix,
 * and relays call one another. One event can therefore run a whole sequence of SetBool steps,
 * whose results the *_Set_Refresh helpers write straight into GameObject.active.
 */
#pragma warning disable 414
using System;
using System.Xml.Serialization;
using UnityEngine;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;
using UI = UnityEngine.UI;
using Daltalia;
[FriendlyNameAttribute("Untitled", "")]
[NodePathAttribute("Graphs")]
[System.Serializable]
public class uScriptGraph_PAK_Startup : uScriptLogic
{
    /// <summary>
    /// Scene objects assigned in the inspector whose active flag the graph toggles. When one is
    /// left unassigned or destroyed, the matching Set_Refresh skips the write instead of failing,
    /// so the rest of a relay chain still runs.
    /// </summary>
    public UnityEngine.GameObject BlackScreen;
    /// <summary>
    /// Each *_previous field mirrors its public counterpart. SyncUnityHooks and
    /// RegisterForUnityHooks copy the current reference into it whenever the two differ or the
    /// graph is not yet registered for events.
    /// </summary>
    private UnityEngine.GameObject BlackScreen_previous;
    public UnityEngine.GameObject ExcursionWithGuide;
    private UnityEngine.GameObject ExcursionWithGuide_previous;
    public UnityEngine.GameObject ExcursionWithoutGuide;
    private UnityEngine.GameObject ExcursionWithoutGuide_previous;
    public UnityEngine.GameObject IndividualUsage;
    private UnityEngine.GameObject IndividualUsage_previous;
    public UnityEngine.GameObject WaitForConnection;
    private UnityEngine.GameObject WaitForConnection_previous;
    /// <summary>
    /// Objects whose UI.Text component receives the node name read at late start, one label per
    /// object, filled by Relay_In_25 and Relay_In_56 in that order.
    /// </summary>
    public UnityEngine.GameObject WaitForConnectionNodeName;
    private UnityEngine.GameObject WaitForConnectionNodeName_previous;
    public UnityEngine.GameObject WaitForInstructionsNodeName;
    private UnityEngine.GameObject WaitForInstructionsNodeName_previous;
    public UnityEngine.GameObject WaitingForServerInstructions;
    private UnityEngine.GameObject WaitingForServerInstructions_previous;
    /// <summary>
    /// Set by SetParent, which passes the same object to every node instance in the same call.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until OnEnable or Start has finished, and false again after OnDisable. While it is
    /// false, SyncEventListeners and both hook methods redo their work even when the references
    /// look unchanged, which is what lets a re-enabled component subscribe to the master's events a
    /// second time.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Carries the node name from GetNodeName to both SetString steps, so the two labels receive
    /// the same value within one late-start pass.
    /// </summary>
    private string local_23_System_String = System.String.Empty;
    /// <summary>
    /// Node fields follow one pattern: the node instance ends in a numeric suffix, and the sibling
    /// fields with the same suffix are its inputs, outputs and Out flag. The suffix also ties the
    /// node to its Relay_ methods and to its event handlers.
    /// </summary>
    uScriptAct_DoWorkState logic_uScriptAct_DoWorkState_uScriptAct_DoWorkState_0 = new uScriptAct_DoWorkState( );
    /// <summary>
    /// Out fields start true, but the relays decide whether to continue by reading the node's own
    /// Out property, not these fields.
    /// </summary>
    bool logic_uScriptAct_DoWorkState_Out_0 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_1 = new uScriptAct_SetBool( );
    /// <summary>
    /// Receives the value written by the SetBool node's True or False pin, and is then copied into
    /// the property_active field that drives a GameObject.
    /// </summary>
    System.Boolean logic_uScriptAct_SetBool_Target_1 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_1 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_1 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_1 = (bool) true;
    uScriptAct_IdleState logic_uScriptAct_IdleState_uScriptAct_IdleState_4 = new uScriptAct_IdleState( );
    bool logic_uScriptAct_IdleState_Out_4 = true;
    uScriptAct_IndividualUsageState logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_6 = new uScriptAct_IndividualUsageState( );
    bool logic_uScriptAct_IndividualUsageState_Out_6 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_7 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_7 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_7 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_7 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_7 = (bool) true;
    uScriptAct_ExcursionWithGuidState logic_uScriptAct_ExcursionWithGuidState_uScriptAct_ExcursionWithGuidState_10 = new uScriptAct_ExcursionWithGuidState( );
    /// <summary>
    /// Excursion name that Relay_Activate_10 passes to the node; it starts as "default" and nothing
    /// in this class assigns it again.
    /// </summary>
    System.String logic_uScriptAct_ExcursionWithGuidState_excursionName_10 = "default";
    bool logic_uScriptAct_ExcursionWithGuidState_Out_10 = true;
    uScriptAct_ExcursionWithoutGuidState logic_uScriptAct_ExcursionWithoutGuidState_uScriptAct_ExcursionWithoutGuidState_11 = new uScriptAct_ExcursionWithoutGuidState( );
    System.String logic_uScriptAct_ExcursionWithoutGuidState_excursionName_11 = "default";
    bool logic_uScriptAct_ExcursionWithoutGuidState_Out_11 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_14 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_14 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_14 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_14 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_14 = (bool) true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_17 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_17 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_17 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_17 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_17 = (bool) true;
    uScriptAct_BlockedState logic_uScriptAct_BlockedState_uScriptAct_BlockedState_18 = new uScriptAct_BlockedState( );
    bool logic_uScriptAct_BlockedState_Out_18 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_21 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_21 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_21 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_21 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_21 = (bool) true;
    uScriptAct_GetNodeName logic_uScriptAct_GetNodeName_uScriptAct_GetNodeName_22 = new uScriptAct_GetNodeName( );
    /// <summary>
    /// Filled through GetNodeName's out parameter, then copied into local_23_System_String for the
    /// label steps.
    /// </summary>
    System.String logic_uScriptAct_GetNodeName_nodeName_22;
    bool logic_uScriptAct_GetNodeName_Out_22 = true;
    uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_25 = new uScriptAct_SetString( );
    System.String logic_uScriptAct_SetString_Value_25 = System.String.Empty;
    /// <summary>
    /// All three formatting options are passed to SetString_25 as false, so no case change or
    /// trimming is requested for the node name.
    /// </summary>
    bool logic_uScriptAct_SetString_ToUpperCase_25 = (bool) false;
    bool logic_uScriptAct_SetString_ToLowerCase_25 = (bool) false;
    bool logic_uScriptAct_SetString_TrimWhitespace_25 = (bool) false;
    System.String logic_uScriptAct_SetString_Target_25;
    bool logic_uScriptAct_SetString_Out_25 = true;
    /// <summary>
    /// Two separate IsConnected nodes exist: this one branches the start event, while the node with
    /// suffix 59 branches the late-start chain after both labels have been filled.
    /// </summary>
    uScriptAct_IsConnected logic_uScriptAct_IsConnected_uScriptAct_IsConnected_28 = new uScriptAct_IsConnected( );
    bool logic_uScriptAct_IsConnected_Out_28 = true;
    /// <summary>
    /// Tested right after SetBool_33 has written WaitForConnection; only its IndividualUsage
    /// outcome continues, because its Other relay is empty.
    /// </summary>
    uScriptAct_IsIndividualUsage logic_uScriptAct_IsIndividualUsage_uScriptAct_IsIndividualUsage_29 = new uScriptAct_IsIndividualUsage( );
    bool logic_uScriptAct_IsIndividualUsage_Out_29 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_31 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_31 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_31 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_31 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_31 = (bool) true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_33 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_33 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_33 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_33 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_33 = (bool) true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_38 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_38 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_38 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_38 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_38 = (bool) true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_41 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_41 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_41 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_41 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_41 = (bool) true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_44 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_44 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_44 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_44 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_44 = (bool) true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_47 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_47 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_47 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_47 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_47 = (bool) true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_50 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_50 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_50 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_50 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_50 = (bool) true;
    uScriptAct_WaitingForInstructionsFromServerState logic_uScriptAct_WaitingForInstructionsFromServerState_uScriptAct_WaitingForInstructionsFromServerState_51 = new uScriptAct_WaitingForInstructionsFromServerState( );
    bool logic_uScriptAct_WaitingForInstructionsFromServerState_Out_51 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_54 = new uScriptAct_SetBool( );
    System.Boolean logic_uScriptAct_SetBool_Target_54 = new System.Boolean( );
    bool logic_uScriptAct_SetBool_Out_54 = true;
    System.Boolean logic_uScriptAct_SetBool_SetTrue_54 = (bool) true;
    System.Boolean logic_uScriptAct_SetBool_SetFalse_54 = (bool) true;
    uScriptAct_IndividualUsageBrowserState logic_uScriptAct_IndividualUsageBrowserState_uScriptAct_IndividualUsageBrowserState_55 = new uScriptAct_IndividualUsageBrowserState( );
    bool logic_uScriptAct_IndividualUsageBrowserState_Out_55 = true;
    uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_56 = new uScriptAct_SetString( );
    System.String logic_uScriptAct_SetString_Value_56 = System.String.Empty;
    bool logic_uScriptAct_SetString_ToUpperCase_56 = (bool) false;
    bool logic_uScriptAct_SetString_ToLowerCase_56 = (bool) false;
    bool logic_uScriptAct_SetString_TrimWhitespace_56 = (bool) false;
    System.String logic_uScriptAct_SetString_Target_56;
    bool logic_uScriptAct_SetString_Out_56 = true;
    uScriptAct_IsConnected logic_uScriptAct_IsConnected_uScriptAct_IsConnected_59 = new uScriptAct_IsConnected( );
    bool logic_uScriptAct_IsConnected_Out_59 = true;
    /// <summary>
    /// Final branch of the individual-usage chain: its Other outcome activates the browser state
    /// node, and its IndividualUsageLauncher3D outcome does nothing.
    /// </summary>
    uScriptAct_IsIndividualUsageLauncher3D logic_uScriptAct_IsIndividualUsageLauncher3D_uScriptAct_IsIndividualUsageLauncher3D_60 = new uScriptAct_IsIndividualUsageLauncher3D( );
    bool logic_uScriptAct_IsIndividualUsageLauncher3D_Out_60 = true;
    /// <summary>
    /// A second IndividualUsageState node, distinct from the one with suffix 6. It is activated
    /// only for a standalone start, and its activation relays are empty, so it switches no objects
    /// itself.
    /// </summary>
    uScriptAct_IndividualUsageState logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_123 = new uScriptAct_IndividualUsageState( );
    bool logic_uScriptAct_IndividualUsageState_Out_123 = true;
    /// <summary>
    /// Cached active values pushed to the scene by the matching Set_Refresh methods. Several
    /// suffixes share one object: 2, 30 and 35 drive WaitForConnection; 9 and 37 IndividualUsage;
    /// 12 and 42 ExcursionWithGuide; 15 and 46 ExcursionWithoutGuide; 19 and 40 BlackScreen; 49 and
    /// 52 WaitingForServerInstructions. Whichever relay writes an object last sets its final state.
    /// </summary>
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_2 = (bool) false;
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_9 = (bool) false;
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_12 = (bool) false;
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_15 = (bool) false;
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_19 = (bool) false;
    /// <summary>
    /// Text for the WaitForConnectionNodeName label, set by Relay_In_25 from the SetString_25
    /// result.
    /// </summary>
    System.String property_text_Detox_ScriptEditor_Parameter_text_24 = System.String.Empty;
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_30 = (bool) false;
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_35 = (bool) false;
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_37 = (bool) false;
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_40 = (bool) false;
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_42 = (bool) false;
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_46 = (bool) false;
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_49 = (bool) false;
    System.Boolean property_active_Detox_ScriptEditor_Parameter_active_52 = (bool) false;
    /// <summary>
    /// Text for the WaitForInstructionsNodeName label, set by Relay_In_56 from the SetString_56
    /// result.
    /// </summary>
    System.String property_text_Detox_ScriptEditor_Parameter_text_58 = System.String.Empty;
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_2_Get_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.WaitForConnection;
            // The comparison uses Unity's overloaded null check, so a destroyed GameObject also
            // counts as null and reads as inactive rather than throwing.
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_2_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.WaitForConnection;
            if (null != gameObject)
            {
                {
                    // Pushes the cached value into the scene; this is the step where a SetBool
                    // result becomes visible. The relays always update the cached field first.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_2;
                }
            }
        }
        
    }
    
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_9_Get_Refresh()
    {
        {
            // Reads IndividualUsage for suffix 9, the value driven by the IndividualUsageState
            // node with suffix 6 through SetBool_7.
            UnityEngine.GameObject gameObject = this.IndividualUsage;
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_9_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.IndividualUsage;
            if (null != gameObject)
            {
                {
                    // Writes IndividualUsage.active when the IndividualUsageState node with suffix
                    // 6 is activated or deactivated.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_9;
                }
            }
        }
        
    }
    
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_12_Get_Refresh()
    {
        {
            // Reads ExcursionWithGuide for suffix 12, the copy written by SetBool_14 when the
            // guided excursion state node changes.
            UnityEngine.GameObject gameObject = this.ExcursionWithGuide;
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_12_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.ExcursionWithGuide;
            if (null != gameObject)
            {
                {
                    // Writes ExcursionWithGuide.active for the guided excursion state node's
                    // activation events.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_12;
                }
            }
        }
        
    }
    
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_15_Get_Refresh()
    {
        {
            // Reads ExcursionWithoutGuide for suffix 15, the copy written by SetBool_17 for the
            // unguided excursion state node.
            UnityEngine.GameObject gameObject = this.ExcursionWithoutGuide;
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_15_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.ExcursionWithoutGuide;
            if (null != gameObject)
            {
                {
                    // Writes ExcursionWithoutGuide.active for the unguided excursion state node's
                    // activation events.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_15;
                }
            }
        }
        
    }
    
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_19_Get_Refresh()
    {
        {
            // Reads BlackScreen for suffix 19, the copy written by SetBool_21 when BlockedState is
            // activated or deactivated.
            UnityEngine.GameObject gameObject = this.BlackScreen;
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_19_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.BlackScreen;
            if (null != gameObject)
            {
                {
                    // Writes BlackScreen.active for BlockedState's activation and deactivation.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_19;
                }
            }
        }
        
    }
    
    
    
    private System.String property_text_Detox_ScriptEditor_Parameter_text_24_Get_Refresh()
    {
        {
            // GetComponent returns null when the label has no Text component, and the method then
            // falls back to the empty string.
            UI.Text text = this.WaitForConnectionNodeName.GetComponent<UI.Text>();
            if (null != text)
            {
                return text.text;
            }
        }
        return System.String.Empty;
    }
    
    
    private void property_text_Detox_ScriptEditor_Parameter_text_24_Set_Refresh()
    {
        {
            UI.Text text = this.WaitForConnectionNodeName.GetComponent<UI.Text>();
            if (null != text)
            {
                {
                    // Writes the node name that Relay_In_25 copied through SetString_25 into the
                    // WaitForConnectionNodeName label.
                    text.text = (string)property_text_Detox_ScriptEditor_Parameter_text_24;
                }
            }
        }
        
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_30_Get_Refresh()
    {
        {
            // WaitForConnection again, for suffix 30; this copy is written by SetBool_31 at the
            // end of the late-start connection check.
            UnityEngine.GameObject gameObject = this.WaitForConnection;
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_30_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.WaitForConnection;
            if (null != gameObject)
            {
                {
                    // Writes WaitForConnection.active from the late-start connection result.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_30;
                }
            }
        }
        
    }
    
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_35_Get_Refresh()
    {
        {
            // WaitForConnection once more, for suffix 35; this copy is written by SetBool_33 on
            // the start-event path, just before IsIndividualUsage runs.
            UnityEngine.GameObject gameObject = this.WaitForConnection;
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_35_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.WaitForConnection;
            if (null != gameObject)
            {
                {
                    // Writes WaitForConnection.active on the start-event path, for both the
                    // standalone and the connected results.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_35;
                }
            }
        }
        
    }
    
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_37_Get_Refresh()
    {
        {
            // IndividualUsage for suffix 37, written by SetBool_38 near the end of the
            // individual-usage chain.
            UnityEngine.GameObject gameObject = this.IndividualUsage;
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_37_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.IndividualUsage;
            if (null != gameObject)
            {
                {
                    // Writes IndividualUsage.active inside the individual-usage chain, after the
                    // three other screens have been switched.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_37;
                }
            }
        }
        
    }
    
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_40_Get_Refresh()
    {
        {
            // BlackScreen for suffix 40, written by SetBool_41 as the first step of the
            // individual-usage chain.
            UnityEngine.GameObject gameObject = this.BlackScreen;
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_40_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.BlackScreen;
            if (null != gameObject)
            {
                {
                    // Writes BlackScreen.active at the head of the individual-usage chain.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_40;
                }
            }
        }
        
    }
    
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_42_Get_Refresh()
    {
        {
            // ExcursionWithGuide for suffix 42, written by SetBool_44, the second step of the
            // individual-usage chain.
            UnityEngine.GameObject gameObject = this.ExcursionWithGuide;
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_42_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.ExcursionWithGuide;
            if (null != gameObject)
            {
                {
                    // Writes ExcursionWithGuide.active in the individual-usage chain.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_42;
                }
            }
        }
        
    }
    
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_46_Get_Refresh()
    {
        {
            // ExcursionWithoutGuide for suffix 46, written by SetBool_47, the third step of the
            // individual-usage chain.
            UnityEngine.GameObject gameObject = this.ExcursionWithoutGuide;
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_46_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.ExcursionWithoutGuide;
            if (null != gameObject)
            {
                {
                    // Writes ExcursionWithoutGuide.active in the individual-usage chain.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_46;
                }
            }
        }
        
    }
    
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_49_Get_Refresh()
    {
        {
            // WaitingForServerInstructions for suffix 49, written by SetBool_50 when the
            // waiting-for-instructions state node changes.
            UnityEngine.GameObject gameObject = this.WaitingForServerInstructions;
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_49_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.WaitingForServerInstructions;
            if (null != gameObject)
            {
                {
                    // Writes WaitingForServerInstructions.active for that state node's activation
                    // events.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_49;
                }
            }
        }
        
    }
    
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private bool property_active_Detox_ScriptEditor_Parameter_active_52_Get_Refresh()
    {
        {
            // WaitingForServerInstructions for suffix 52, written by SetBool_54 just before the
            // Launcher3D check.
            UnityEngine.GameObject gameObject = this.WaitingForServerInstructions;
            if (null != gameObject)
            {
                return gameObject.active;
            }
        }
        return (bool)(false);
    }
    
    
    // This property simply accesses the inspector-assigned reference to an object in the scene. In the event that the object is destroyed,
    // The inspector value will be lost unless the destroyed object has been stored in the UnityEngine.Object DontDestroyOnLoad.
    private void property_active_Detox_ScriptEditor_Parameter_active_52_Set_Refresh()
    {
        {
            UnityEngine.GameObject gameObject = this.WaitingForServerInstructions;
            if (null != gameObject)
            {
                {
                    // Writes WaitingForServerInstructions.active in the individual-usage chain.
                    gameObject.active = (bool)property_active_Detox_ScriptEditor_Parameter_active_52;
                }
            }
        }
        
    }
    
    
    
    private System.String property_text_Detox_ScriptEditor_Parameter_text_58_Get_Refresh()
    {
        {
            // Same lookup for the WaitForInstructionsNodeName label; a missing Text component
            // yields the empty string.
            UI.Text text = this.WaitForInstructionsNodeName.GetComponent<UI.Text>();
            if (null != text)
            {
                return text.text;
            }
        }
        return System.String.Empty;
    }
    
    
    private void property_text_Detox_ScriptEditor_Parameter_text_58_Set_Refresh()
    {
        {
            UI.Text text = this.WaitForInstructionsNodeName.GetComponent<UI.Text>();
            if (null != text)
            {
                {
                    // Writes the node name that Relay_In_56 copied into the second label.
                    text.text = (string)property_text_Detox_ScriptEditor_Parameter_text_58;
                }
            }
        }
        
    }
    
    
    /// <summary>
    /// Does no work: node instances come from field initializers, and all wiring happens in Awake,
    /// OnEnable and Start.
    /// </summary>
    public uScriptGraph_PAK_Startup()
    {
    } //constructor
    
    
    /// <summary>
    /// Called from Start. It runs SyncEventListeners, then records each public object reference in
    /// its _previous field. The m_RegisteredForEvents test forces the copy on a first call even
    /// when the references already match.
    /// </summary>
    private void SyncUnityHooks()
    {
        this.SyncEventListeners();
        
        if (this.WaitForConnectionNodeName_previous != this.WaitForConnectionNodeName
             || m_RegisteredForEvents == false)
        {
            this.WaitForConnectionNodeName_previous = this.WaitForConnectionNodeName;
        }
        if (this.WaitForConnection_previous != this.WaitForConnection
             || m_RegisteredForEvents == false)
        {
            this.WaitForConnection_previous = this.WaitForConnection;
        }
        if (this.IndividualUsage_previous != this.IndividualUsage
             || m_RegisteredForEvents == false)
        {
            this.IndividualUsage_previous = this.IndividualUsage;
        }
        if (this.BlackScreen_previous != this.BlackScreen
             || m_RegisteredForEvents == false)
        {
            this.BlackScreen_previous = this.BlackScreen;
        }
        if (this.ExcursionWithGuide_previous != this.ExcursionWithGuide
             || m_RegisteredForEvents == false)
        {
            this.ExcursionWithGuide_previous = this.ExcursionWithGuide;
        }
        if (this.ExcursionWithoutGuide_previous != this.ExcursionWithoutGuide
             || m_RegisteredForEvents == false)
        {
            this.ExcursionWithoutGuide_previous = this.ExcursionWithoutGuide;
        }
        if (this.WaitingForServerInstructions_previous != this.WaitingForServerInstructions
             || m_RegisteredForEvents == false)
        {
            this.WaitingForServerInstructions_previous = this.WaitingForServerInstructions;
        }
        if (this.WaitForInstructionsNodeName_previous != this.WaitForInstructionsNodeName
             || m_RegisteredForEvents == false)
        {
            this.WaitForInstructionsNodeName_previous = this.WaitForInstructionsNodeName;
        }
    }
    
    /// <summary>
    /// Called from OnEnable and does the same steps as SyncUnityHooks. Whichever of the two runs
    /// while m_RegisteredForEvents is still false performs the event subscription.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
        
        if (this.WaitForConnectionNodeName_previous != this.WaitForConnectionNodeName
             || m_RegisteredForEvents == false)
        {
            this.WaitForConnectionNodeName_previous = this.WaitForConnectionNodeName;
        }
        if (this.WaitForConnection_previous != this.WaitForConnection
             || m_RegisteredForEvents == false)
        {
            this.WaitForConnection_previous = this.WaitForConnection;
        }
        if (this.IndividualUsage_previous != this.IndividualUsage
             || m_RegisteredForEvents == false)
        {
            this.IndividualUsage_previous = this.IndividualUsage;
        }
        if (this.BlackScreen_previous != this.BlackScreen
             || m_RegisteredForEvents == false)
        {
            this.BlackScreen_previous = this.BlackScreen;
        }
        if (this.ExcursionWithGuide_previous != this.ExcursionWithGuide
             || m_RegisteredForEvents == false)
        {
            this.ExcursionWithGuide_previous = this.ExcursionWithGuide;
        }
        if (this.ExcursionWithoutGuide_previous != this.ExcursionWithoutGuide
             || m_RegisteredForEvents == false)
        {
            this.ExcursionWithoutGuide_previous = this.ExcursionWithoutGuide;
        }
        if (this.WaitingForServerInstructions_previous != this.WaitingForServerInstructions
             || m_RegisteredForEvents == false)
        {
            this.WaitingForServerInstructions_previous = this.WaitingForServerInstructions;
        }
        if (this.WaitForInstructionsNodeName_previous != this.WaitForInstructionsNodeName
             || m_RegisteredForEvents == false)
        {
            this.WaitForInstructionsNodeName_previous = this.WaitForInstructionsNodeName;
        }
    }
    
    // Only these events are implemented, as these are the only events that appear that are relevant to this script. You can edit this section to add other events.
    //event nodes
    UnityEngine.GameObject event_UnityEngine_GameObject_Instance_5 = null;
    /// <summary>
    /// Runs every frame from Update as well as from the enable and start hooks. It subscribes only
    /// while unregistered or while no master has been found. Example: if LatestMaster is null at
    /// OnEnable, the flag still becomes true, but each Update retries because the held instance is
    /// null, and the first frame that finds a master subscribes once.
    /// </summary>
    private void SyncEventListeners()
    {
        if (null == event_UnityEngine_GameObject_Instance_5
             || m_RegisteredForEvents == false)
        {
            // Picks the most recent master object each time it re-syncs, so a master replaced
            // while this component was disabled is used after the next enable.
            event_UnityEngine_GameObject_Instance_5 = uScript_MasterComponent.LatestMaster;
            
            if (null != event_UnityEngine_GameObject_Instance_5)
            {
                uScript_Global relay_component_Instance = event_UnityEngine_GameObject_Instance_5.GetComponent<uScript_Global>();
                if (null == relay_component_Instance)
                {
                    // Adds the relay component when the master lacks one, so the subscription
                    // below always has a source for the start events.
                    relay_component_Instance = event_UnityEngine_GameObject_Instance_5.AddComponent<uScript_Global>();
                }
                if (null != relay_component_Instance)
                {
                    // uScriptStart drives the connection check and uScriptLateStart the label
                    // filling; UnregisterEventListeners removes both handlers.
                    relay_component_Instance.uScriptStart += Instance_uScriptStart_5;
                    relay_component_Instance.uScriptLateStart += Instance_uScriptLateStart_5;
                }
            }
        }
    }
    
    /// <summary>
    /// Called from OnDisable. It removes both start handlers from the held master but keeps the
    /// reference, so only the cleared m_RegisteredForEvents flag makes SyncEventListeners subscribe
    /// again.
    /// </summary>
    void UnregisterEventListeners()
    {
        if (null != event_UnityEngine_GameObject_Instance_5)
        {
            uScript_Global component = event_UnityEngine_GameObject_Instance_5.GetComponent<uScript_Global>();
            if (null != component)
            {
                component.uScriptStart -= Instance_uScriptStart_5;
                component.uScriptLateStart -= Instance_uScriptLateStart_5;
            }
        }
    }
    
    public override void SetParent(GameObject g)
    {
        // Keeps the owning GameObject, then forwards it to every node instance held in the fields.
        parentGameObject = g;
        this.logic_uScriptAct_DoWorkState_uScriptAct_DoWorkState_0.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_1.SetParent(g);
        this.logic_uScriptAct_IdleState_uScriptAct_IdleState_4.SetParent(g);
        this.logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_6.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_7.SetParent(g);
        this.logic_uScriptAct_ExcursionWithGuidState_uScriptAct_ExcursionWithGuidState_10.SetParent(g);
        this.logic_uScriptAct_ExcursionWithoutGuidState_uScriptAct_ExcursionWithoutGuidState_11.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_17.SetParent(g);
        this.logic_uScriptAct_BlockedState_uScriptAct_BlockedState_18.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_21.SetParent(g);
        this.logic_uScriptAct_GetNodeName_uScriptAct_GetNodeName_22.SetParent(g);
        logic_uScriptAct_SetString_uScriptAct_SetString_25.SetParent(g);
        this.logic_uScriptAct_IsConnected_uScriptAct_IsConnected_28.SetParent(g);
        this.logic_uScriptAct_IsIndividualUsage_uScriptAct_IsIndividualUsage_29.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_31.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_33.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_38.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_41.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_44.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_47.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_50.SetParent(g);
        this.logic_uScriptAct_WaitingForInstructionsFromServerState_uScriptAct_WaitingForInstructionsFromServerState_51.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_54.SetParent(g);
        this.logic_uScriptAct_IndividualUsageBrowserState_uScriptAct_IndividualUsageBrowserState_55.SetParent(g);
        logic_uScriptAct_SetString_uScriptAct_SetString_56.SetParent(g);
        this.logic_uScriptAct_IsConnected_uScriptAct_IsConnected_59.SetParent(g);
        this.logic_uScriptAct_IsIndividualUsageLauncher3D_uScriptAct_IsIndividualUsageLauncher3D_60.SetParent(g);
        this.logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_123.SetParent(g);
    }
    
    /// <summary>
    /// Awake is called before Start; the node events are hooked up here.
    /// </summary>
    public void Awake()
    {
        // Node events are subscribed here and removed only in OnDestroy, not in OnDisable, so
        // state-node activations still reach their relays while this component is disabled.
        logic_uScriptAct_DoWorkState_uScriptAct_DoWorkState_0.OnActivate += uScriptAct_DoWorkState_OnActivate_0;
        logic_uScriptAct_DoWorkState_uScriptAct_DoWorkState_0.OnDeactivate += uScriptAct_DoWorkState_OnDeactivate_0;
        logic_uScriptAct_IdleState_uScriptAct_IdleState_4.OnActivate += uScriptAct_IdleState_OnActivate_4;
        logic_uScriptAct_IdleState_uScriptAct_IdleState_4.OnDeactivate += uScriptAct_IdleState_OnDeactivate_4;
        logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_6.OnActivate += uScriptAct_IndividualUsageState_OnActivate_6;
        logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_6.OnDeactivate += uScriptAct_IndividualUsageState_OnDeactivate_6;
        logic_uScriptAct_ExcursionWithGuidState_uScriptAct_ExcursionWithGuidState_10.OnActivate += uScriptAct_ExcursionWithGuidState_OnActivate_10;
        logic_uScriptAct_ExcursionWithGuidState_uScriptAct_ExcursionWithGuidState_10.OnDeactivate += uScriptAct_ExcursionWithGuidState_OnDeactivate_10;
        logic_uScriptAct_ExcursionWithoutGuidState_uScriptAct_ExcursionWithoutGuidState_11.OnActivate += uScriptAct_ExcursionWithoutGuidState_OnActivate_11;
        logic_uScriptAct_ExcursionWithoutGuidState_uScriptAct_ExcursionWithoutGuidState_11.OnDeactivate += uScriptAct_ExcursionWithoutGuidState_OnDeactivate_11;
        logic_uScriptAct_BlockedState_uScriptAct_BlockedState_18.OnActivate += uScriptAct_BlockedState_OnActivate_18;
        logic_uScriptAct_BlockedState_uScriptAct_BlockedState_18.OnDeactivate += uScriptAct_BlockedState_OnDeactivate_18;
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_28.IsStandalone += uScriptAct_IsConnected_IsStandalone_28;
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_28.Connected += uScriptAct_IsConnected_Connected_28;
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_28.NotConnected += uScriptAct_IsConnected_NotConnected_28;
        logic_uScriptAct_IsIndividualUsage_uScriptAct_IsIndividualUsage_29.IndividualUsage += uScriptAct_IsIndividualUsage_IndividualUsage_29;
        logic_uScriptAct_IsIndividualUsage_uScriptAct_IsIndividualUsage_29.Other += uScriptAct_IsIndividualUsage_Other_29;
        logic_uScriptAct_WaitingForInstructionsFromServerState_uScriptAct_WaitingForInstructionsFromServerState_51.OnActivate += uScriptAct_WaitingForInstructionsFromServerState_OnActivate_51;
        logic_uScriptAct_WaitingForInstructionsFromServerState_uScriptAct_WaitingForInstructionsFromServerState_51.OnDeactivate += uScriptAct_WaitingForInstructionsFromServerState_OnDeactivate_51;
        logic_uScriptAct_IndividualUsageBrowserState_uScriptAct_IndividualUsageBrowserState_55.OnActivate += uScriptAct_IndividualUsageBrowserState_OnActivate_55;
        logic_uScriptAct_IndividualUsageBrowserState_uScriptAct_IndividualUsageBrowserState_55.OnDeactivate += uScriptAct_IndividualUsageBrowserState_OnDeactivate_55;
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_59.IsStandalone += uScriptAct_IsConnected_IsStandalone_59;
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_59.Connected += uScriptAct_IsConnected_Connected_59;
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_59.NotConnected += uScriptAct_IsConnected_NotConnected_59;
        logic_uScriptAct_IsIndividualUsageLauncher3D_uScriptAct_IsIndividualUsageLauncher3D_60.IndividualUsageLauncher3D += uScriptAct_IsIndividualUsageLauncher3D_IndividualUsageLauncher3D_60;
        logic_uScriptAct_IsIndividualUsageLauncher3D_uScriptAct_IsIndividualUsageLauncher3D_60.Other += uScriptAct_IsIndividualUsageLauncher3D_Other_60;
        logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_123.OnActivate += uScriptAct_IndividualUsageState_OnActivate_123;
        logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_123.OnDeactivate += uScriptAct_IndividualUsageState_OnDeactivate_123;
    }
    
    public void Start()
    {
        // Unity calls OnEnable before Start, so the flag is normally true by now and this call
        // only refreshes the _previous fields.
        SyncUnityHooks();
        
        m_RegisteredForEvents = true;
    }
    
    public void OnEnable()
    {
        // The flag is set only after registering, because a false flag is what makes
        // RegisterForUnityHooks subscribe.
        this.RegisterForUnityHooks();
        
        m_RegisteredForEvents = true;
    }
    
    public void OnDisable()
    {
        // Clearing the flag below lets the next OnEnable subscribe again to the same or a newer
        // master.
        this.UnregisterEventListeners();
        
        m_RegisteredForEvents = false;
    }
    
    public void Update()
    {
        // Keeps polling for a master until one is found; once one is held and the flag is set,
        // each call is just two checks.
        SyncEventListeners();
    }
    
    
    
    public void OnDestroy()
    {
        // Mirrors Awake, removing every node event handler that Awake subscribed.
        logic_uScriptAct_DoWorkState_uScriptAct_DoWorkState_0.OnActivate -= uScriptAct_DoWorkState_OnActivate_0;
        logic_uScriptAct_DoWorkState_uScriptAct_DoWorkState_0.OnDeactivate -= uScriptAct_DoWorkState_OnDeactivate_0;
        logic_uScriptAct_IdleState_uScriptAct_IdleState_4.OnActivate -= uScriptAct_IdleState_OnActivate_4;
        logic_uScriptAct_IdleState_uScriptAct_IdleState_4.OnDeactivate -= uScriptAct_IdleState_OnDeactivate_4;
        logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_6.OnActivate -= uScriptAct_IndividualUsageState_OnActivate_6;
        logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_6.OnDeactivate -= uScriptAct_IndividualUsageState_OnDeactivate_6;
        logic_uScriptAct_ExcursionWithGuidState_uScriptAct_ExcursionWithGuidState_10.OnActivate -= uScriptAct_ExcursionWithGuidState_OnActivate_10;
        logic_uScriptAct_ExcursionWithGuidState_uScriptAct_ExcursionWithGuidState_10.OnDeactivate -= uScriptAct_ExcursionWithGuidState_OnDeactivate_10;
        logic_uScriptAct_ExcursionWithoutGuidState_uScriptAct_ExcursionWithoutGuidState_11.OnActivate -= uScriptAct_ExcursionWithoutGuidState_OnActivate_11;
        logic_uScriptAct_ExcursionWithoutGuidState_uScriptAct_ExcursionWithoutGuidState_11.OnDeactivate -= uScriptAct_ExcursionWithoutGuidState_OnDeactivate_11;
        logic_uScriptAct_BlockedState_uScriptAct_BlockedState_18.OnActivate -= uScriptAct_BlockedState_OnActivate_18;
        logic_uScriptAct_BlockedState_uScriptAct_BlockedState_18.OnDeactivate -= uScriptAct_BlockedState_OnDeactivate_18;
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_28.IsStandalone -= uScriptAct_IsConnected_IsStandalone_28;
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_28.Connected -= uScriptAct_IsConnected_Connected_28;
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_28.NotConnected -= uScriptAct_IsConnected_NotConnected_28;
        logic_uScriptAct_IsIndividualUsage_uScriptAct_IsIndividualUsage_29.IndividualUsage -= uScriptAct_IsIndividualUsage_IndividualUsage_29;
        logic_uScriptAct_IsIndividualUsage_uScriptAct_IsIndividualUsage_29.Other -= uScriptAct_IsIndividualUsage_Other_29;
        logic_uScriptAct_WaitingForInstructionsFromServerState_uScriptAct_WaitingForInstructionsFromServerState_51.OnActivate -= uScriptAct_WaitingForInstructionsFromServerState_OnActivate_51;
        logic_uScriptAct_WaitingForInstructionsFromServerState_uScriptAct_WaitingForInstructionsFromServerState_51.OnDeactivate -= uScriptAct_WaitingForInstructionsFromServerState_OnDeactivate_51;
        logic_uScriptAct_IndividualUsageBrowserState_uScriptAct_IndividualUsageBrowserState_55.OnActivate -= uScriptAct_IndividualUsageBrowserState_OnActivate_55;
        logic_uScriptAct_IndividualUsageBrowserState_uScriptAct_IndividualUsageBrowserState_55.OnDeactivate -= uScriptAct_IndividualUsageBrowserState_OnDeactivate_55;
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_59.IsStandalone -= uScriptAct_IsConnected_IsStandalone_59;
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_59.Connected -= uScriptAct_IsConnected_Connected_59;
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_59.NotConnected -= uScriptAct_IsConnected_NotConnected_59;
        logic_uScriptAct_IsIndividualUsageLauncher3D_uScriptAct_IsIndividualUsageLauncher3D_60.IndividualUsageLauncher3D -= uScriptAct_IsIndividualUsageLauncher3D_IndividualUsageLauncher3D_60;
        logic_uScriptAct_IsIndividualUsageLauncher3D_uScriptAct_IsIndividualUsageLauncher3D_60.Other -= uScriptAct_IsIndividualUsageLauncher3D_Other_60;
        logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_123.OnActivate -= uScriptAct_IndividualUsageState_OnActivate_123;
        logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_123.OnDeactivate -= uScriptAct_IndividualUsageState_OnDeactivate_123;
    }
    
    //event handlers
    void Instance_uScriptStart_5(object o, System.EventArgs e)
    {
        // Start event from the master's relay; it begins the connection-check branch.
        Relay_uScriptStart_5();
    }
    
    void Instance_uScriptLateStart_5(object o, System.EventArgs e)
    {
        // Late-start event; it begins reading the node name for the two labels.
        Relay_uScriptLateStart_5();
    }
    
    void uScriptAct_DoWorkState_OnActivate_0(object o, System.EventArgs e)
    {
        // Each node event handler ignores its sender and arguments and calls the Relay_ method
        // with the same suffix, where the graph's wiring lives.
        Relay_OnActivate_0();
    }
    
    void uScriptAct_DoWorkState_OnDeactivate_0(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_0();
    }
    
    void uScriptAct_IdleState_OnActivate_4(object o, System.EventArgs e)
    {
        Relay_OnActivate_4();
    }
    
    void uScriptAct_IdleState_OnDeactivate_4(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_4();
    }
    
    void uScriptAct_IndividualUsageState_OnActivate_6(object o, System.EventArgs e)
    {
        Relay_OnActivate_6();
    }
    
    void uScriptAct_IndividualUsageState_OnDeactivate_6(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_6();
    }
    
    void uScriptAct_ExcursionWithGuidState_OnActivate_10(object o, System.EventArgs e)
    {
        Relay_OnActivate_10();
    }
    
    void uScriptAct_ExcursionWithGuidState_OnDeactivate_10(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_10();
    }
    
    void uScriptAct_ExcursionWithoutGuidState_OnActivate_11(object o, System.EventArgs e)
    {
        Relay_OnActivate_11();
    }
    
    void uScriptAct_ExcursionWithoutGuidState_OnDeactivate_11(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_11();
    }
    
    void uScriptAct_BlockedState_OnActivate_18(object o, System.EventArgs e)
    {
        Relay_OnActivate_18();
    }
    
    void uScriptAct_BlockedState_OnDeactivate_18(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_18();
    }
    
    void uScriptAct_IsConnected_IsStandalone_28(object o, System.EventArgs e)
    {
        Relay_IsStandalone_28();
    }
    
    void uScriptAct_IsConnected_Connected_28(object o, System.EventArgs e)
    {
        Relay_Connected_28();
    }
    
    void uScriptAct_IsConnected_NotConnected_28(object o, System.EventArgs e)
    {
        Relay_NotConnected_28();
    }
    
    void uScriptAct_IsIndividualUsage_IndividualUsage_29(object o, System.EventArgs e)
    {
        Relay_IndividualUsage_29();
    }
    
    void uScriptAct_IsIndividualUsage_Other_29(object o, System.EventArgs e)
    {
        Relay_Other_29();
    }
    
    void uScriptAct_WaitingForInstructionsFromServerState_OnActivate_51(object o, System.EventArgs e)
    {
        Relay_OnActivate_51();
    }
    
    void uScriptAct_WaitingForInstructionsFromServerState_OnDeactivate_51(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_51();
    }
    
    void uScriptAct_IndividualUsageBrowserState_OnActivate_55(object o, System.EventArgs e)
    {
        Relay_OnActivate_55();
    }
    
    void uScriptAct_IndividualUsageBrowserState_OnDeactivate_55(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_55();
    }
    
    void uScriptAct_IsConnected_IsStandalone_59(object o, System.EventArgs e)
    {
        Relay_IsStandalone_59();
    }
    
    void uScriptAct_IsConnected_Connected_59(object o, System.EventArgs e)
    {
        Relay_Connected_59();
    }
    
    void uScriptAct_IsConnected_NotConnected_59(object o, System.EventArgs e)
    {
        Relay_NotConnected_59();
    }
    
    void uScriptAct_IsIndividualUsageLauncher3D_IndividualUsageLauncher3D_60(object o, System.EventArgs e)
    {
        Relay_IndividualUsageLauncher3D_60();
    }
    
    void uScriptAct_IsIndividualUsageLauncher3D_Other_60(object o, System.EventArgs e)
    {
        Relay_Other_60();
    }
    
    void uScriptAct_IndividualUsageState_OnActivate_123(object o, System.EventArgs e)
    {
        Relay_OnActivate_123();
    }
    
    void uScriptAct_IndividualUsageState_OnDeactivate_123(object o, System.EventArgs e)
    {
        Relay_OnDeactivate_123();
    }
    
    //pins
    void Relay_OnActivate_0()
    {
        // DoWorkState activation calls SetBool_1's False pin, and deactivation calls its True pin;
        // both end in WaitForConnection.active.
        Relay_False_1();
    }
    
    void Relay_OnDeactivate_0()
    {
        Relay_True_1();
    }
    
    void Relay_Activate_0()
    {
        logic_uScriptAct_DoWorkState_uScriptAct_DoWorkState_0.Activate();
    }
    
    void Relay_True_1()
    {
        // Order matters: the pin fills Target, the value is copied into the cached property, and
        // only then does Set_Refresh push it. Calling Set_Refresh first would push the previous
        // value.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_1.True(out logic_uScriptAct_SetBool_Target_1);
        property_active_Detox_ScriptEditor_Parameter_active_2 = logic_uScriptAct_SetBool_Target_1;
        property_active_Detox_ScriptEditor_Parameter_active_2_Set_Refresh();
    }
    
    void Relay_False_1()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_1.False(out logic_uScriptAct_SetBool_Target_1);
        property_active_Detox_ScriptEditor_Parameter_active_2 = logic_uScriptAct_SetBool_Target_1;
        property_active_Detox_ScriptEditor_Parameter_active_2_Set_Refresh();
    }
    
    void Relay_OnActivate_4()
    {
    }
    
    void Relay_OnDeactivate_4()
    {
    }
    
    void Relay_Activate_4()
    {
        // Reached from the NotConnected result of IsConnected_28.
        logic_uScriptAct_IdleState_uScriptAct_IdleState_4.Activate();
    }
    
    void Relay_uScriptStart_5()
    {
        // Start-event path: IsConnected_28 reports a standalone, connected or not-connected
        // outcome through the events subscribed in Awake.
        Relay_In_28();
    }
    
    void Relay_uScriptLateStart_5()
    {
        // Late-start path: read the node name, fill both labels, then run IsConnected_59.
        Relay_GetNodeName_22();
    }
    
    void Relay_OnActivate_6()
    {
        // IndividualUsageState_6 activation calls SetBool_7's True pin and deactivation its False
        // pin, both ending in IndividualUsage.active.
        Relay_True_7();
    }
    
    void Relay_OnDeactivate_6()
    {
        Relay_False_7();
    }
    
    void Relay_Activate_6()
    {
        logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_6.Activate();
    }
    
    void Relay_True_7()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_7.True(out logic_uScriptAct_SetBool_Target_7);
        property_active_Detox_ScriptEditor_Parameter_active_9 = logic_uScriptAct_SetBool_Target_7;
        property_active_Detox_ScriptEditor_Parameter_active_9_Set_Refresh();
    }
    
    void Relay_False_7()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_7.False(out logic_uScriptAct_SetBool_Target_7);
        property_active_Detox_ScriptEditor_Parameter_active_9 = logic_uScriptAct_SetBool_Target_7;
        property_active_Detox_ScriptEditor_Parameter_active_9_Set_Refresh();
    }
    
    void Relay_OnActivate_10()
    {
        // Guided excursion state activation calls SetBool_14's True pin, and deactivation its
        // False pin, ending in ExcursionWithGuide.active.
        Relay_True_14();
    }
    
    void Relay_OnDeactivate_10()
    {
        Relay_False_14();
    }
    
    void Relay_Activate_10()
    {
        // Passes the excursion name field, "default" as initialized, to the node.
        logic_uScriptAct_ExcursionWithGuidState_uScriptAct_ExcursionWithGuidState_10.Activate(logic_uScriptAct_ExcursionWithGuidState_excursionName_10);
    }
    
    void Relay_OnActivate_11()
    {
        // The unguided excursion state drives ExcursionWithoutGuide through SetBool_17 in the same
        // True-on-activate, False-on-deactivate way.
        Relay_True_17();
    }
    
    void Relay_OnDeactivate_11()
    {
        Relay_False_17();
    }
    
    void Relay_Activate_11()
    {
        logic_uScriptAct_ExcursionWithoutGuidState_uScriptAct_ExcursionWithoutGuidState_11.Activate(logic_uScriptAct_ExcursionWithoutGuidState_excursionName_11);
    }
    
    void Relay_True_14()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.True(out logic_uScriptAct_SetBool_Target_14);
        property_active_Detox_ScriptEditor_Parameter_active_12 = logic_uScriptAct_SetBool_Target_14;
        property_active_Detox_ScriptEditor_Parameter_active_12_Set_Refresh();
    }
    
    void Relay_False_14()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.False(out logic_uScriptAct_SetBool_Target_14);
        property_active_Detox_ScriptEditor_Parameter_active_12 = logic_uScriptAct_SetBool_Target_14;
        property_active_Detox_ScriptEditor_Parameter_active_12_Set_Refresh();
    }
    
    void Relay_True_17()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_17.True(out logic_uScriptAct_SetBool_Target_17);
        property_active_Detox_ScriptEditor_Parameter_active_15 = logic_uScriptAct_SetBool_Target_17;
        property_active_Detox_ScriptEditor_Parameter_active_15_Set_Refresh();
    }
    
    void Relay_False_17()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_17.False(out logic_uScriptAct_SetBool_Target_17);
        property_active_Detox_ScriptEditor_Parameter_active_15 = logic_uScriptAct_SetBool_Target_17;
        property_active_Detox_ScriptEditor_Parameter_active_15_Set_Refresh();
    }
    
    void Relay_OnActivate_18()
    {
        // BlockedState activation calls SetBool_21's True pin and deactivation its False pin, both
        // ending in BlackScreen.active.
        Relay_True_21();
    }
    
    void Relay_OnDeactivate_18()
    {
        Relay_False_21();
    }
    
    void Relay_Activate_18()
    {
        logic_uScriptAct_BlockedState_uScriptAct_BlockedState_18.Activate();
    }
    
    void Relay_True_21()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_21.True(out logic_uScriptAct_SetBool_Target_21);
        property_active_Detox_ScriptEditor_Parameter_active_19 = logic_uScriptAct_SetBool_Target_21;
        property_active_Detox_ScriptEditor_Parameter_active_19_Set_Refresh();
    }
    
    void Relay_False_21()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_21.False(out logic_uScriptAct_SetBool_Target_21);
        property_active_Detox_ScriptEditor_Parameter_active_19 = logic_uScriptAct_SetBool_Target_21;
        property_active_Detox_ScriptEditor_Parameter_active_19_Set_Refresh();
    }
    
    void Relay_GetNodeName_22()
    {
        // The name is stored in the shared local before the Out check, so local_23_System_String
        // is updated even when the chain stops here.
        logic_uScriptAct_GetNodeName_uScriptAct_GetNodeName_22.GetNodeName(out logic_uScriptAct_GetNodeName_nodeName_22);
        //pass Local Variables
        local_23_System_String = logic_uScriptAct_GetNodeName_nodeName_22;
        if (logic_uScriptAct_GetNodeName_uScriptAct_GetNodeName_22.Out)
        {
            Relay_In_25();
        }
    }
    
    void Relay_In_25()
    {
        // Copies the shared local into the node input on each run, so the label gets the name read
        // by the latest Relay_GetNodeName_22 call.
        logic_uScriptAct_SetString_Value_25 = local_23_System_String;
        logic_uScriptAct_SetString_uScriptAct_SetString_25.In(logic_uScriptAct_SetString_Value_25, logic_uScriptAct_SetString_ToUpperCase_25, logic_uScriptAct_SetString_ToLowerCase_25, logic_uScriptAct_SetString_TrimWhitespace_25, out logic_uScriptAct_SetString_Target_25);
        property_text_Detox_ScriptEditor_Parameter_text_24 = logic_uScriptAct_SetString_Target_25;
        // The first label is written before the second SetString runs, so a stop at the Out check
        // below still leaves this label filled.
        property_text_Detox_ScriptEditor_Parameter_text_24_Set_Refresh();
        if (logic_uScriptAct_SetString_uScriptAct_SetString_25.Out)
        {
            // Continues to the second label only when SetString_25 reports Out.
            Relay_In_56();
        }
    }
    
    void Relay_IsStandalone_28()
    {
        // Standalone result: activates IndividualUsageState_123, and if that node reports Out,
        // control joins the connected path at SetBool_33.
        Relay_Activate_123();
    }
    
    void Relay_Connected_28()
    {
        // Connected result: SetBool_33's False pin writes WaitForConnection, then the
        // individual-usage check starts.
        Relay_False_33();
    }
    
    void Relay_NotConnected_28()
    {
        // Not connected: activates the idle state, whose relays are empty, so no object is
        // switched on this path.
        Relay_Activate_4();
    }
    
    void Relay_In_28()
    {
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_28.In();
    }
    
    void Relay_IndividualUsage_29()
    {
        // Individual usage starts a chain: False pins for BlackScreen, ExcursionWithGuide and
        // ExcursionWithoutGuide, a True pin for IndividualUsage, a False pin for
        // WaitingForServerInstructions, then the Launcher3D check. Each step continues only if its
        // SetBool reports Out.
        Relay_False_41();
    }
    
    void Relay_Other_29()
    {
    }
    
    void Relay_In_29()
    {
        logic_uScriptAct_IsIndividualUsage_uScriptAct_IsIndividualUsage_29.In();
    }
    
    void Relay_True_31()
    {
        // Late-start result: SetBool_31 writes WaitForConnection again, independent of what the
        // start-event path wrote through SetBool_33.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_31.True(out logic_uScriptAct_SetBool_Target_31);
        property_active_Detox_ScriptEditor_Parameter_active_30 = logic_uScriptAct_SetBool_Target_31;
        property_active_Detox_ScriptEditor_Parameter_active_30_Set_Refresh();
    }
    
    void Relay_False_31()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_31.False(out logic_uScriptAct_SetBool_Target_31);
        property_active_Detox_ScriptEditor_Parameter_active_30 = logic_uScriptAct_SetBool_Target_31;
        property_active_Detox_ScriptEditor_Parameter_active_30_Set_Refresh();
    }
    
    void Relay_True_33()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_33.True(out logic_uScriptAct_SetBool_Target_33);
        property_active_Detox_ScriptEditor_Parameter_active_35 = logic_uScriptAct_SetBool_Target_33;
        property_active_Detox_ScriptEditor_Parameter_active_35_Set_Refresh();
        // Both pins of SetBool_33 lead to the same individual-usage test, gated only by the node's
        // Out flag.
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_33.Out)
        {
            Relay_In_29();
        }
    }
    
    void Relay_False_33()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_33.False(out logic_uScriptAct_SetBool_Target_33);
        property_active_Detox_ScriptEditor_Parameter_active_35 = logic_uScriptAct_SetBool_Target_33;
        property_active_Detox_ScriptEditor_Parameter_active_35_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_33.Out)
        {
            Relay_In_29();
        }
    }
    
    void Relay_True_38()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_38.True(out logic_uScriptAct_SetBool_Target_38);
        property_active_Detox_ScriptEditor_Parameter_active_37 = logic_uScriptAct_SetBool_Target_38;
        property_active_Detox_ScriptEditor_Parameter_active_37_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_38.Out)
        {
            // Both pins of SetBool_38 continue to the False pin of SetBool_54.
            Relay_False_54();
        }
    }
    
    void Relay_False_38()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_38.False(out logic_uScriptAct_SetBool_Target_38);
        property_active_Detox_ScriptEditor_Parameter_active_37 = logic_uScriptAct_SetBool_Target_38;
        property_active_Detox_ScriptEditor_Parameter_active_37_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_38.Out)
        {
            Relay_False_54();
        }
    }
    
    void Relay_True_41()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_41.True(out logic_uScriptAct_SetBool_Target_41);
        property_active_Detox_ScriptEditor_Parameter_active_40 = logic_uScriptAct_SetBool_Target_41;
        property_active_Detox_ScriptEditor_Parameter_active_40_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_41.Out)
        {
            // Either pin of SetBool_41 continues to the False pin of SetBool_44, the next step of
            // the chain.
            Relay_False_44();
        }
    }
    
    void Relay_False_41()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_41.False(out logic_uScriptAct_SetBool_Target_41);
        property_active_Detox_ScriptEditor_Parameter_active_40 = logic_uScriptAct_SetBool_Target_41;
        property_active_Detox_ScriptEditor_Parameter_active_40_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_41.Out)
        {
            Relay_False_44();
        }
    }
    
    void Relay_True_44()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_44.True(out logic_uScriptAct_SetBool_Target_44);
        property_active_Detox_ScriptEditor_Parameter_active_42 = logic_uScriptAct_SetBool_Target_44;
        property_active_Detox_ScriptEditor_Parameter_active_42_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_44.Out)
        {
            // Either pin of SetBool_44 continues to the False pin of SetBool_47.
            Relay_False_47();
        }
    }
    
    void Relay_False_44()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_44.False(out logic_uScriptAct_SetBool_Target_44);
        property_active_Detox_ScriptEditor_Parameter_active_42 = logic_uScriptAct_SetBool_Target_44;
        property_active_Detox_ScriptEditor_Parameter_active_42_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_44.Out)
        {
            Relay_False_47();
        }
    }
    
    void Relay_True_47()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_47.True(out logic_uScriptAct_SetBool_Target_47);
        property_active_Detox_ScriptEditor_Parameter_active_46 = logic_uScriptAct_SetBool_Target_47;
        property_active_Detox_ScriptEditor_Parameter_active_46_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_47.Out)
        {
            // Both pins of SetBool_47 continue to the True pin of SetBool_38, which writes
            // IndividualUsage.
            Relay_True_38();
        }
    }
    
    void Relay_False_47()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_47.False(out logic_uScriptAct_SetBool_Target_47);
        property_active_Detox_ScriptEditor_Parameter_active_46 = logic_uScriptAct_SetBool_Target_47;
        property_active_Detox_ScriptEditor_Parameter_active_46_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_47.Out)
        {
            Relay_True_38();
        }
    }
    
    void Relay_True_50()
    {
        // Driven by the waiting-for-instructions state node, outside both start chains; it writes
        // WaitingForServerInstructions.active.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_50.True(out logic_uScriptAct_SetBool_Target_50);
        property_active_Detox_ScriptEditor_Parameter_active_49 = logic_uScriptAct_SetBool_Target_50;
        property_active_Detox_ScriptEditor_Parameter_active_49_Set_Refresh();
    }
    
    void Relay_False_50()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_50.False(out logic_uScriptAct_SetBool_Target_50);
        property_active_Detox_ScriptEditor_Parameter_active_49 = logic_uScriptAct_SetBool_Target_50;
        property_active_Detox_ScriptEditor_Parameter_active_49_Set_Refresh();
    }
    
    void Relay_OnActivate_51()
    {
        // Activation of the waiting-for-instructions state node calls SetBool_50's True pin, and
        // deactivation its False pin.
        Relay_True_50();
    }
    
    void Relay_OnDeactivate_51()
    {
        Relay_False_50();
    }
    
    void Relay_Activate_51()
    {
        logic_uScriptAct_WaitingForInstructionsFromServerState_uScriptAct_WaitingForInstructionsFromServerState_51.Activate();
    }
    
    void Relay_True_54()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_54.True(out logic_uScriptAct_SetBool_Target_54);
        property_active_Detox_ScriptEditor_Parameter_active_52 = logic_uScriptAct_SetBool_Target_54;
        property_active_Detox_ScriptEditor_Parameter_active_52_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_54.Out)
        {
            // Both pins of SetBool_54 end at the Launcher3D check.
            Relay_In_60();
        }
    }
    
    void Relay_False_54()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_54.False(out logic_uScriptAct_SetBool_Target_54);
        property_active_Detox_ScriptEditor_Parameter_active_52 = logic_uScriptAct_SetBool_Target_54;
        property_active_Detox_ScriptEditor_Parameter_active_52_Set_Refresh();
        if (logic_uScriptAct_SetBool_uScriptAct_SetBool_54.Out)
        {
            Relay_In_60();
        }
    }
    
    void Relay_OnActivate_55()
    {
    }
    
    void Relay_OnDeactivate_55()
    {
    }
    
    void Relay_Activate_55()
    {
        // Reached only from the Other outcome of IsIndividualUsageLauncher3D_60.
        logic_uScriptAct_IndividualUsageBrowserState_uScriptAct_IndividualUsageBrowserState_55.Activate();
    }
    
    void Relay_In_56()
    {
        // Reuses the same shared node name as Relay_In_25, so both labels show identical text.
        logic_uScriptAct_SetString_Value_56 = local_23_System_String;
        logic_uScriptAct_SetString_uScriptAct_SetString_56.In(logic_uScriptAct_SetString_Value_56, logic_uScriptAct_SetString_ToUpperCase_56, logic_uScriptAct_SetString_ToLowerCase_56, logic_uScriptAct_SetString_TrimWhitespace_56, out logic_uScriptAct_SetString_Target_56);
        property_text_Detox_ScriptEditor_Parameter_text_58 = logic_uScriptAct_SetString_Target_56;
        property_text_Detox_ScriptEditor_Parameter_text_58_Set_Refresh();
        if (logic_uScriptAct_SetString_uScriptAct_SetString_56.Out)
        {
            // With both labels set, IsConnected_59 decides WaitForConnection's state for the
            // late-start path.
            Relay_In_59();
        }
    }
    
    void Relay_IsStandalone_59()
    {
    }
    
    void Relay_Connected_59()
    {
        // Connected calls SetBool_31's False pin, and not connected calls its True pin; both end
        // in WaitForConnection.active.
        Relay_False_31();
    }
    
    void Relay_NotConnected_59()
    {
        Relay_True_31();
    }
    
    void Relay_In_59()
    {
        logic_uScriptAct_IsConnected_uScriptAct_IsConnected_59.In();
    }
    
    void Relay_IndividualUsageLauncher3D_60()
    {
    }
    
    void Relay_Other_60()
    {
        // Any other mode activates the browser state node.
        Relay_Activate_55();
    }
    
    void Relay_In_60()
    {
        logic_uScriptAct_IsIndividualUsageLauncher3D_uScriptAct_IsIndividualUsageLauncher3D_60.In();
    }
    
    void Relay_OnActivate_123()
    {
    }
    
    void Relay_OnDeactivate_123()
    {
    }
    
    void Relay_Activate_123()
    {
        // Activated only for a standalone start; when the node reports Out, control goes on to
        // SetBool_33's False pin, just as for a connected start.
        logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_123.Activate();
        if (logic_uScriptAct_IndividualUsageState_uScriptAct_IndividualUsageState_123.Out)
        {
            Relay_False_33();
        }
    }
} //end of class uScriptGraph_PAK_Startup

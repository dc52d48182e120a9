/*
 * Each update, reads the count held by the TriggerCount component on Trigger and compares it with
 * zero. The result decides which GameObjects in InteriorInfoMarkersList, ExteriorInfoMarkersList
 * and Snow are switched on or off. Start and OnEnable subscribe to the uScript_Update component on
 * the parent object, whose OnUpdate event enters the graph through Relay_OnUpdate_4 and
 * Relay_In_2; OnDisable removes those handlers. A positive count walks the interior list switching
 * inactive entries on, then walks the exterior list switching active entries off. A zero count
 * looks at Exterior: if it is active, interior entries go off, exterior entries go on and Snow
 * goes on; if it is inactive the reverse happens and Snow goes off. Every loop is a ForEach node
 * whose Iteration step re-enters the same loop, so a whole pass runs as nested calls inside one
 * update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Derives from uScriptLogic and overrides SetParent. Every node object below is created by a field
/// initializer and lives as long as the graph instance, so node state carries over from one update
/// to the next.
/// </summary>
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[Serializable]
public class uScriptGraph_BaryshnikovInteriorInfoMarkers : uScriptLogic
{
    /// <summary>
    /// Object passed to SetParent. SyncUnityHooks copies it into owner_Connection_0 and hosts the
    /// uScript_Update component on it, so SetParent has to run before Start or the graph never
    /// receives updates.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until OnEnable or Start has run, and false again after OnDisable. While it is false,
    /// every _previous check below copies unconditionally and the hook methods treat the graph as
    /// unsubscribed.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Object whose active state picks the branch when the trigger count is zero (Relay_In_11).
    /// Exterior_previous only records the last value seen; nothing in this class reacts to a change
    /// in it.
    /// </summary>
    public GameObject Exterior = default(GameObject);
    private GameObject Exterior_previous = default(GameObject);
    /// <summary>
    /// Loop cursors hold the element their ForEach node last produced, and each _previous field
    /// only mirrors it. local_7 belongs to loop 5 (interior list, positive count), local_15 to loop
    /// 13 and local_24 to loop 21 (interior, zero count). local_28 belongs to loop 26 (exterior,
    /// positive count), and local_32 and local_38 to loops 31 and 37 (exterior, zero count).
    /// </summary>
    private GameObject local_15_UnityEngine_GameObject = default(GameObject);
    private GameObject local_15_UnityEngine_GameObject_previous = default(GameObject);
    private GameObject local_24_UnityEngine_GameObject = default(GameObject);
    private GameObject local_24_UnityEngine_GameObject_previous = default(GameObject);
    private GameObject local_28_UnityEngine_GameObject = default(GameObject);
    private GameObject local_28_UnityEngine_GameObject_previous = default(GameObject);
    private GameObject local_32_UnityEngine_GameObject = default(GameObject);
    private GameObject local_32_UnityEngine_GameObject_previous = default(GameObject);
    private GameObject local_38_UnityEngine_GameObject = default(GameObject);
    private GameObject local_38_UnityEngine_GameObject_previous = default(GameObject);
    private GameObject local_7_UnityEngine_GameObject = default(GameObject);
    private GameObject local_7_UnityEngine_GameObject_previous = default(GameObject);
    /// <summary>
    /// Lists walked by the loops. Every loop step copies the current array into a new one before
    /// handing it to its node, so reassigning these fields between steps changes what the next step
    /// sees. List.AddRange throws ArgumentNullException if either field is set to null.
    /// </summary>
    public GameObject[] ExteriorInfoMarkersList = new GameObject[0] { };
    public GameObject[] InteriorInfoMarkersList = new GameObject[0] { };
    /// <summary>
    /// Switched on at the end of the zero-count path with Exterior active (Relay_True_47), and off
    /// at the end of the path with Exterior inactive (Relay_False_44). Both of its accessors skip
    /// the write when it is null.
    /// </summary>
    public GameObject Snow = default(GameObject);
    private GameObject Snow_previous = default(GameObject);
    /// <summary>
    /// Object whose TriggerCount component is read on every update. The triggerCount accessors call
    /// GetComponent on it without a null check, so it must be assigned before the first update. If
    /// the component is missing, the count reads as 0.
    /// </summary>
    public GameObject Trigger = default(GameObject);
    private GameObject Trigger_previous = default(GameObject);
    /// <summary>
    /// Object that actually hosts the subscribed handlers. UnregisterEventListeners and
    /// RegisterForUnityHooks use this field rather than parentGameObject, so it must stay the same
    /// object between subscribe and unsubscribe for the handlers to come off.
    /// </summary>
    private GameObject owner_Connection_0 = null;
    /// <summary>
    /// Inputs of the comparison node in Relay_In_2. A is refreshed from triggerCount on every
    /// update. B is never assigned in this class, so the count is always compared with 0.
    /// </summary>
    private int logic_uScriptCon_CompareInt_A_2 = (int)0;
    private int logic_uScriptCon_CompareInt_B_2 = (int)0;
    private uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_2 = new uScriptCon_CompareInt();
    bool logic_uScriptCon_CompareInt_GreaterThan_2 = true;
    bool logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_2 = true;
    bool logic_uScriptCon_CompareInt_EqualTo_2 = true;
    bool logic_uScriptCon_CompareInt_NotEqualTo_2 = true;
    bool logic_uScriptCon_CompareInt_LessThanOrEqualTo_2 = true;
    bool logic_uScriptCon_CompareInt_LessThan_2 = true;
    /// <summary>
    /// State for loop 5 over InteriorInfoMarkersList: the array copy handed to the node, the
    /// element and index it returns, and the node object. The node object is reused for every step
    /// of the loop.
    /// </summary>
    private GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_5 = new GameObject[0] { };
    private GameObject logic_uScriptAct_ForEachListGameObject_go_5 = default(GameObject);
    private int logic_uScriptAct_ForEachListGameObject_currentIndex_5 = (int)0;
    bool logic_uScriptAct_ForEachListGameObject_Immediate_5 = true;
    bool logic_uScriptAct_ForEachListGameObject_Done_5 = true;
    bool logic_uScriptAct_ForEachListGameObject_Iteration_5 = true;
    private uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_5 = new uScriptAct_ForEachListGameObject();
    /// <summary>
    /// IsActive node 8 tests the current loop 5 element. Only its Inactive output is acted on, in
    /// Relay_In_8.
    /// </summary>
    private GameObject logic_uScriptAct_IsActive_Target_8 = default(GameObject);
    bool logic_uScriptAct_IsActive_Out_8 = true;
    bool logic_uScriptAct_IsActive_Active_8 = true;
    bool logic_uScriptAct_IsActive_Inactive_8 = true;
    private uScriptAct_IsActive logic_uScriptAct_IsActive_uScriptAct_IsActive_8 = new uScriptAct_IsActive();
    /// <summary>
    /// Cached triggerCount value. Only the setter accessor uses it, copying it into the component;
    /// the getter reads the component directly.
    /// </summary>
    private int property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_1 = (int)0;
    /// <summary>
    /// SetBool node 10 writes its result here. The relay then copies that result into
    /// property_active_..._9 before pushing it to local_7.
    /// </summary>
    private bool logic_uScriptAct_SetBool_Target_10 = (bool)false;
    bool logic_uScriptAct_SetBool_Out_10 = true;
    bool logic_uScriptAct_SetBool_SetTrue_10 = true;
    bool logic_uScriptAct_SetBool_SetFalse_10 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_10 = new uScriptAct_SetBool();
    /// <summary>
    /// Last value pushed to local_7's active flag by its Set_Refresh accessor. It is not a live
    /// reading of the object.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_9 = (bool)false;
    /// <summary>
    /// IsActive node 11 tests Exterior. Both of its outputs are wired, to Relay_In_21 and
    /// Relay_In_13.
    /// </summary>
    private GameObject logic_uScriptAct_IsActive_Target_11 = default(GameObject);
    bool logic_uScriptAct_IsActive_Out_11 = true;
    bool logic_uScriptAct_IsActive_Active_11 = true;
    bool logic_uScriptAct_IsActive_Inactive_11 = true;
    private uScriptAct_IsActive logic_uScriptAct_IsActive_uScriptAct_IsActive_11 = new uScriptAct_IsActive();
    /// <summary>
    /// State for loop 13, which walks InteriorInfoMarkersList on the zero-count path with Exterior
    /// inactive. Its cursor is local_15.
    /// </summary>
    private GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_13 = new GameObject[0] { };
    private GameObject logic_uScriptAct_ForEachListGameObject_go_13 = default(GameObject);
    private int logic_uScriptAct_ForEachListGameObject_currentIndex_13 = (int)0;
    bool logic_uScriptAct_ForEachListGameObject_Immediate_13 = true;
    bool logic_uScriptAct_ForEachListGameObject_Done_13 = true;
    bool logic_uScriptAct_ForEachListGameObject_Iteration_13 = true;
    private uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_13 = new uScriptAct_ForEachListGameObject();
    /// <summary>
    /// Last value pushed to local_15 through its Set_Refresh accessor. It is written only by the
    /// SetBool 14 relays.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_16 = (bool)false;
    private bool logic_uScriptAct_SetBool_Target_14 = (bool)false;
    bool logic_uScriptAct_SetBool_Out_14 = true;
    bool logic_uScriptAct_SetBool_SetTrue_14 = true;
    bool logic_uScriptAct_SetBool_SetFalse_14 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_14 = new uScriptAct_SetBool();
    /// <summary>
    /// IsActive node 17 tests the loop 13 element. Only its Inactive output is acted on.
    /// </summary>
    private GameObject logic_uScriptAct_IsActive_Target_17 = default(GameObject);
    bool logic_uScriptAct_IsActive_Out_17 = true;
    bool logic_uScriptAct_IsActive_Active_17 = true;
    bool logic_uScriptAct_IsActive_Inactive_17 = true;
    private uScriptAct_IsActive logic_uScriptAct_IsActive_uScriptAct_IsActive_17 = new uScriptAct_IsActive();
    /// <summary>
    /// Last value pushed to local_24. It is written only by the SetBool 20 relays.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_19 = (bool)false;
    private bool logic_uScriptAct_SetBool_Target_20 = (bool)false;
    bool logic_uScriptAct_SetBool_Out_20 = true;
    bool logic_uScriptAct_SetBool_SetTrue_20 = true;
    bool logic_uScriptAct_SetBool_SetFalse_20 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_20 = new uScriptAct_SetBool();
    /// <summary>
    /// State for loop 21, which walks InteriorInfoMarkersList on the zero-count path with Exterior
    /// active. Its cursor is local_24.
    /// </summary>
    private GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_21 = new GameObject[0] { };
    private GameObject logic_uScriptAct_ForEachListGameObject_go_21 = default(GameObject);
    private int logic_uScriptAct_ForEachListGameObject_currentIndex_21 = (int)0;
    bool logic_uScriptAct_ForEachListGameObject_Immediate_21 = true;
    bool logic_uScriptAct_ForEachListGameObject_Done_21 = true;
    bool logic_uScriptAct_ForEachListGameObject_Iteration_21 = true;
    private uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_21 = new uScriptAct_ForEachListGameObject();
    /// <summary>
    /// IsActive node 22 tests the loop 21 element. Only its Active output is acted on.
    /// </summary>
    private GameObject logic_uScriptAct_IsActive_Target_22 = default(GameObject);
    bool logic_uScriptAct_IsActive_Out_22 = true;
    bool logic_uScriptAct_IsActive_Active_22 = true;
    bool logic_uScriptAct_IsActive_Inactive_22 = true;
    private uScriptAct_IsActive logic_uScriptAct_IsActive_uScriptAct_IsActive_22 = new uScriptAct_IsActive();
    /// <summary>
    /// State for loop 26, which walks ExteriorInfoMarkersList after loop 5 finishes on the
    /// positive-count path. Its cursor is local_28.
    /// </summary>
    private GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_26 = new GameObject[0] { };
    private GameObject logic_uScriptAct_ForEachListGameObject_go_26 = default(GameObject);
    private int logic_uScriptAct_ForEachListGameObject_currentIndex_26 = (int)0;
    bool logic_uScriptAct_ForEachListGameObject_Immediate_26 = true;
    bool logic_uScriptAct_ForEachListGameObject_Done_26 = true;
    bool logic_uScriptAct_ForEachListGameObject_Iteration_26 = true;
    private uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_26 = new uScriptAct_ForEachListGameObject();
    /// <summary>
    /// IsActive node 29 tests the loop 26 element. Only its Active output is acted on.
    /// </summary>
    private GameObject logic_uScriptAct_IsActive_Target_29 = default(GameObject);
    bool logic_uScriptAct_IsActive_Out_29 = true;
    bool logic_uScriptAct_IsActive_Active_29 = true;
    bool logic_uScriptAct_IsActive_Inactive_29 = true;
    private uScriptAct_IsActive logic_uScriptAct_IsActive_uScriptAct_IsActive_29 = new uScriptAct_IsActive();
    /// <summary>
    /// Last value pushed to local_28. It is written only by the SetBool 30 relays.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_25 = (bool)false;
    private bool logic_uScriptAct_SetBool_Target_30 = (bool)false;
    bool logic_uScriptAct_SetBool_Out_30 = true;
    bool logic_uScriptAct_SetBool_SetTrue_30 = true;
    bool logic_uScriptAct_SetBool_SetFalse_30 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_30 = new uScriptAct_SetBool();
    /// <summary>
    /// State for loop 31, which walks ExteriorInfoMarkersList after loop 13 finishes. Its cursor is
    /// local_32.
    /// </summary>
    private GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_31 = new GameObject[0] { };
    private GameObject logic_uScriptAct_ForEachListGameObject_go_31 = default(GameObject);
    private int logic_uScriptAct_ForEachListGameObject_currentIndex_31 = (int)0;
    bool logic_uScriptAct_ForEachListGameObject_Immediate_31 = true;
    bool logic_uScriptAct_ForEachListGameObject_Done_31 = true;
    bool logic_uScriptAct_ForEachListGameObject_Iteration_31 = true;
    private uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_31 = new uScriptAct_ForEachListGameObject();
    private bool logic_uScriptAct_SetBool_Target_34 = (bool)false;
    bool logic_uScriptAct_SetBool_Out_34 = true;
    bool logic_uScriptAct_SetBool_SetTrue_34 = true;
    bool logic_uScriptAct_SetBool_SetFalse_34 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_34 = new uScriptAct_SetBool();
    /// <summary>
    /// IsActive node 35 tests the loop 31 element. Only its Active output is acted on.
    /// </summary>
    private GameObject logic_uScriptAct_IsActive_Target_35 = default(GameObject);
    bool logic_uScriptAct_IsActive_Out_35 = true;
    bool logic_uScriptAct_IsActive_Active_35 = true;
    bool logic_uScriptAct_IsActive_Inactive_35 = true;
    private uScriptAct_IsActive logic_uScriptAct_IsActive_uScriptAct_IsActive_35 = new uScriptAct_IsActive();
    /// <summary>
    /// Last value pushed to local_32. It is written only by the SetBool 34 relays.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_36 = (bool)false;
    /// <summary>
    /// State for loop 37, which walks ExteriorInfoMarkersList after loop 21 finishes. Its cursor is
    /// local_38.
    /// </summary>
    private GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_37 = new GameObject[0] { };
    private GameObject logic_uScriptAct_ForEachListGameObject_go_37 = default(GameObject);
    private int logic_uScriptAct_ForEachListGameObject_currentIndex_37 = (int)0;
    bool logic_uScriptAct_ForEachListGameObject_Immediate_37 = true;
    bool logic_uScriptAct_ForEachListGameObject_Done_37 = true;
    bool logic_uScriptAct_ForEachListGameObject_Iteration_37 = true;
    private uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_37 = new uScriptAct_ForEachListGameObject();
    private bool logic_uScriptAct_SetBool_Target_40 = (bool)false;
    bool logic_uScriptAct_SetBool_Out_40 = true;
    bool logic_uScriptAct_SetBool_SetTrue_40 = true;
    bool logic_uScriptAct_SetBool_SetFalse_40 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_40 = new uScriptAct_SetBool();
    /// <summary>
    /// IsActive node 41 tests the loop 37 element. Only its Inactive output is acted on.
    /// </summary>
    private GameObject logic_uScriptAct_IsActive_Target_41 = default(GameObject);
    bool logic_uScriptAct_IsActive_Out_41 = true;
    bool logic_uScriptAct_IsActive_Active_41 = true;
    bool logic_uScriptAct_IsActive_Inactive_41 = true;
    private uScriptAct_IsActive logic_uScriptAct_IsActive_uScriptAct_IsActive_41 = new uScriptAct_IsActive();
    /// <summary>
    /// active_42 feeds local_38. active_43 and active_48 both feed Snow, so whichever of their
    /// Set_Refresh accessors runs last decides Snow's state.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_42 = (bool)false;
    private bool property_active_Detox_ScriptEditor_Parameter_active_43 = (bool)false;
    /// <summary>
    /// SetBool nodes 44 and 47 are the last steps of the two zero-count paths. Their relays write
    /// Snow and call nothing further.
    /// </summary>
    private bool logic_uScriptAct_SetBool_Target_44 = (bool)false;
    bool logic_uScriptAct_SetBool_Out_44 = true;
    bool logic_uScriptAct_SetBool_SetTrue_44 = true;
    bool logic_uScriptAct_SetBool_SetFalse_44 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_44 = new uScriptAct_SetBool();
    private bool logic_uScriptAct_SetBool_Target_47 = (bool)false;
    bool logic_uScriptAct_SetBool_Out_47 = true;
    bool logic_uScriptAct_SetBool_SetTrue_47 = true;
    bool logic_uScriptAct_SetBool_SetFalse_47 = true;
    private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_47 = new uScriptAct_SetBool();
    private bool property_active_Detox_ScriptEditor_Parameter_active_48 = (bool)false;
    /// <summary>
    /// One-element arrays holding Snow, rebuilt on every call of Relay_In_113 and Relay_In_117
    /// because the IsNull node takes an array.
    /// </summary>
    private GameObject[] logic_uScriptCon_IsNull_Target_113 = new GameObject[0] { };
    bool logic_uScriptCon_IsNull_IsNull_113 = true;
    bool logic_uScriptCon_IsNull_IsNotNull_113 = true;
    private uScriptCon_IsNull logic_uScriptCon_IsNull_uScriptCon_IsNull_113 = new uScriptCon_IsNull();
    private GameObject[] logic_uScriptCon_IsNull_Target_117 = new GameObject[0] { };
    bool logic_uScriptCon_IsNull_IsNull_117 = true;
    bool logic_uScriptCon_IsNull_IsNotNull_117 = true;
    private uScriptCon_IsNull logic_uScriptCon_IsNull_uScriptCon_IsNull_117 = new uScriptCon_IsNull();

    
    
    
    
    // Property name: triggerCount
    // Property description: TriggerCount.cs
    private int property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_1_Get_Refresh()
    {
        // Reads the live count from the component on every call, so changes made elsewhere show up
        // on the next update. Example: a component with triggerCount 2 returns 2, while a missing
        // component returns 0, which Relay_In_2 then treats as the zero case.
        TriggerCount cachedcomponent = Trigger.GetComponent<TriggerCount>();
        if (null != cachedcomponent)
        {
            return cachedcomponent.triggerCount;
        }

        return (int)0;
    }

	private void property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_1_Set_Refresh()
	{
	    // Copies the cached field into the component. With no component present, the value stays
	    // only in the field.
	    TriggerCount cachedcomponent = Trigger.GetComponent<TriggerCount>();
	    if (null != cachedcomponent)
	    {
            cachedcomponent.triggerCount = property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_1;
	    }
	}

    
    
    
    
    // Property name: active
    // Property description: GameObject
    private bool property_active_Detox_ScriptEditor_Parameter_active_9_Get_Refresh()
    {
        // Returns false when the cursor is null, so a null element reads the same as an inactive
        // one.
        GameObject cachedgameobject = local_7_UnityEngine_GameObject;
        if (null != cachedgameobject)
        {
            return cachedgameobject.active;
        }

        return (bool)false;
    }

	private void property_active_Detox_ScriptEditor_Parameter_active_9_Set_Refresh()
	{
	    // Pushes the cached value onto the loop 5 cursor. A null cursor leaves the scene
	    // unchanged, but the field still keeps the value.
	    GameObject cachedgameobject = local_7_UnityEngine_GameObject;
	    if (null != cachedgameobject)
	    {
            cachedgameobject.active = property_active_Detox_ScriptEditor_Parameter_active_9;
	    }
	}

    
    
    
    
    // Property name: active
    // Property description: GameObject
    private bool property_active_Detox_ScriptEditor_Parameter_active_16_Get_Refresh()
    {
        // Same read as above, for the loop 13 cursor local_15.
        GameObject cachedgameobject = local_15_UnityEngine_GameObject;
        if (null != cachedgameobject)
        {
            return cachedgameobject.active;
        }

        return (bool)false;
    }

	private void property_active_Detox_ScriptEditor_Parameter_active_16_Set_Refresh()
	{
	    // Applies the value written by the SetBool 14 relays to the current loop 13 element.
	    GameObject cachedgameobject = local_15_UnityEngine_GameObject;
	    if (null != cachedgameobject)
	    {
            cachedgameobject.active = property_active_Detox_ScriptEditor_Parameter_active_16;
	    }
	}

    
    
    
    
    // Property name: active
    // Property description: GameObject
    private bool property_active_Detox_ScriptEditor_Parameter_active_19_Get_Refresh()
    {
        // Same read, for the loop 21 cursor local_24.
        GameObject cachedgameobject = local_24_UnityEngine_GameObject;
        if (null != cachedgameobject)
        {
            return cachedgameobject.active;
        }

        return (bool)false;
    }

	private void property_active_Detox_ScriptEditor_Parameter_active_19_Set_Refresh()
	{
	    // Applies the value written by the SetBool 20 relays to the current loop 21 element.
	    GameObject cachedgameobject = local_24_UnityEngine_GameObject;
	    if (null != cachedgameobject)
	    {
            cachedgameobject.active = property_active_Detox_ScriptEditor_Parameter_active_19;
	    }
	}

    
    
    
    
    // Property name: active
    // Property description: GameObject
    private bool property_active_Detox_ScriptEditor_Parameter_active_25_Get_Refresh()
    {
        // Same read, for the loop 26 cursor local_28.
        GameObject cachedgameobject = local_28_UnityEngine_GameObject;
        if (null != cachedgameobject)
        {
            return cachedgameobject.active;
        }

        return (bool)false;
    }

	private void property_active_Detox_ScriptEditor_Parameter_active_25_Set_Refresh()
	{
	    // Applies the value written by the SetBool 30 relays to the current loop 26 element.
	    GameObject cachedgameobject = local_28_UnityEngine_GameObject;
	    if (null != cachedgameobject)
	    {
            cachedgameobject.active = property_active_Detox_ScriptEditor_Parameter_active_25;
	    }
	}

    
    
    
    
    // Property name: active
    // Property description: GameObject
    private bool property_active_Detox_ScriptEditor_Parameter_active_36_Get_Refresh()
    {
        // Same read, for the loop 31 cursor local_32.
        GameObject cachedgameobject = local_32_UnityEngine_GameObject;
        if (null != cachedgameobject)
        {
            return cachedgameobject.active;
        }

        return (bool)false;
    }

	private void property_active_Detox_ScriptEditor_Parameter_active_36_Set_Refresh()
	{
	    // Applies the value written by the SetBool 34 relays to the current loop 31 element.
	    GameObject cachedgameobject = local_32_UnityEngine_GameObject;
	    if (null != cachedgameobject)
	    {
            cachedgameobject.active = property_active_Detox_ScriptEditor_Parameter_active_36;
	    }
	}

    
    
    
    
    // Property name: active
    // Property description: GameObject
    private bool property_active_Detox_ScriptEditor_Parameter_active_42_Get_Refresh()
    {
        // Same read, for the loop 37 cursor local_38.
        GameObject cachedgameobject = local_38_UnityEngine_GameObject;
        if (null != cachedgameobject)
        {
            return cachedgameobject.active;
        }

        return (bool)false;
    }

	private void property_active_Detox_ScriptEditor_Parameter_active_42_Set_Refresh()
	{
	    // Applies the value written by the SetBool 40 relays to the current loop 37 element.
	    GameObject cachedgameobject = local_38_UnityEngine_GameObject;
	    if (null != cachedgameobject)
	    {
            cachedgameobject.active = property_active_Detox_ScriptEditor_Parameter_active_42;
	    }
	}

    
    
    
    
    // Property name: active
    // Property description: GameObject
    private bool property_active_Detox_ScriptEditor_Parameter_active_43_Get_Refresh()
    {
        // Reads Snow. This accessor and the one for active_48 target the same object.
        GameObject cachedgameobject = Snow;
        if (null != cachedgameobject)
        {
            return cachedgameobject.active;
        }

        return (bool)false;
    }

	private void property_active_Detox_ScriptEditor_Parameter_active_43_Set_Refresh()
	{
	    // Reached from the SetBool 44 relays at the end of the Exterior-inactive path.
	    GameObject cachedgameobject = Snow;
	    if (null != cachedgameobject)
	    {
            cachedgameobject.active = property_active_Detox_ScriptEditor_Parameter_active_43;
	    }
	}

    
    
    
    
    // Property name: active
    // Property description: GameObject
    private bool property_active_Detox_ScriptEditor_Parameter_active_48_Get_Refresh()
    {
        // Second read of Snow, paired with property active_48.
        GameObject cachedgameobject = Snow;
        if (null != cachedgameobject)
        {
            return cachedgameobject.active;
        }

        return (bool)false;
    }

	private void property_active_Detox_ScriptEditor_Parameter_active_48_Set_Refresh()
	{
	    // Reached from the SetBool 47 relays at the end of the Exterior-active path.
	    GameObject cachedgameobject = Snow;
	    if (null != cachedgameobject)
	    {
            cachedgameobject.active = property_active_Detox_ScriptEditor_Parameter_active_48;
	    }
	}

    
    // Here we sync all of the RegisterForUnityHooks calls in all of the nodes in the graph.
    private void SyncUnityHooks()
    {
        // SyncEventListeners has no body, so this call has no effect. The blocks that follow only
        // copy each object into its _previous field; none of them attaches a listener.
        SyncEventListeners();

		if ( Trigger_previous != Trigger || !m_RegisteredForEvents )
		{
            Trigger_previous = Trigger; 

		}

		if ( local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
            local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject; 


		}


		if ( Exterior_previous != Exterior || !m_RegisteredForEvents )
		{
            Exterior_previous = Exterior; 

		}

		if ( local_15_UnityEngine_GameObject_previous != local_15_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
            local_15_UnityEngine_GameObject_previous = local_15_UnityEngine_GameObject; 


		}

		if ( local_24_UnityEngine_GameObject_previous != local_24_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
            local_24_UnityEngine_GameObject_previous = local_24_UnityEngine_GameObject; 


		}

		if ( local_28_UnityEngine_GameObject_previous != local_28_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
            local_28_UnityEngine_GameObject_previous = local_28_UnityEngine_GameObject; 


		}

		if ( local_32_UnityEngine_GameObject_previous != local_32_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
            local_32_UnityEngine_GameObject_previous = local_32_UnityEngine_GameObject; 


		}

		if ( local_38_UnityEngine_GameObject_previous != local_38_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
            local_38_UnityEngine_GameObject_previous = local_38_UnityEngine_GameObject; 


		}

		if ( Snow_previous != Snow || !m_RegisteredForEvents )
		{
            Snow_previous = Snow; 

		}

        // Runs on the first Start, or whenever the owner is still null. If OnEnable came first, it
        // set m_RegisteredForEvents but found no owner and subscribed nothing, so this null test
        // is what lets the subscription happen. Example: OnEnable then Start gives one skip
        // followed by one subscription.
        if( (null == owner_Connection_0) || (false == m_RegisteredForEvents)) {
            owner_Connection_0 = parentGameObject;
            if(null != owner_Connection_0) {
                // Adds uScript_Update to the parent when it is absent, so the graph gets update
                // events without extra setup on that object.
                uScript_Update component = owner_Connection_0.GetComponent<uScript_Update>();
                if(null == component) {
                    component = owner_Connection_0.AddComponent<uScript_Update>();
                }

                if(null != component) {
                    // Only OnUpdate leads to graph logic. The late and fixed handlers reach relays
                    // with empty bodies.
                    component.OnUpdate += new uScript_Update.uScriptEventHandler(Instance_OnUpdate_4);
                    component.OnLateUpdate += new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_4);
                    component.OnFixedUpdate += new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_4);
                }
            }
        }
    }

    
    // Per node event hooks are handled via message relays.
    private void RegisterForUnityHooks()
    {
        // Unlike SyncUnityHooks, this method never assigns owner_Connection_0. It subscribes only
        // when an earlier Start already set the owner, which in practice means re-enabling after
        // OnDisable cleared the flag.
        SyncEventListeners();

		if ( Trigger_previous != Trigger || !m_RegisteredForEvents )
		{
            Trigger_previous = Trigger; 

		}

		if ( local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
            local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject; 


		}


		if ( Exterior_previous != Exterior || !m_RegisteredForEvents )
		{
            Exterior_previous = Exterior; 

		}

		if ( local_15_UnityEngine_GameObject_previous != local_15_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
            local_15_UnityEngine_GameObject_previous = local_15_UnityEngine_GameObject; 


		}

		if ( local_24_UnityEngine_GameObject_previous != local_24_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
            local_24_UnityEngine_GameObject_previous = local_24_UnityEngine_GameObject; 


		}

		if ( local_28_UnityEngine_GameObject_previous != local_28_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
            local_28_UnityEngine_GameObject_previous = local_28_UnityEngine_GameObject; 


		}

		if ( local_32_UnityEngine_GameObject_previous != local_32_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
            local_32_UnityEngine_GameObject_previous = local_32_UnityEngine_GameObject; 


		}

		if ( local_38_UnityEngine_GameObject_previous != local_38_UnityEngine_GameObject || !m_RegisteredForEvents )
		{
            local_38_UnityEngine_GameObject_previous = local_38_UnityEngine_GameObject; 


		}

		if ( Snow_previous != Snow || !m_RegisteredForEvents )
		{
            Snow_previous = Snow; 

		}

        // The flag guard stops a second subscription when OnEnable runs while the graph is already
        // registered. Each duplicate subscription would run the whole graph one extra time per
        // update.
        if(false == m_RegisteredForEvents) {
            if(null != owner_Connection_0) {
                uScript_Update component = owner_Connection_0.GetComponent<uScript_Update>();
                if(null == component) {
                    component = owner_Connection_0.AddComponent<uScript_Update>();
                }

                if(null != component) {
                    component.OnUpdate += new uScript_Update.uScriptEventHandler(Instance_OnUpdate_4);
                    component.OnLateUpdate += new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_4);
                    component.OnFixedUpdate += new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_4);
                }
            }
        }
    }

    /// <summary>
    /// Has no body, so its calls from Update and from both hook methods have no effect.
    /// </summary>
    private void SyncEventListeners()
    {
    }

    /// <summary>
    /// C# delegate removal matches on target and method, so these newly created delegates remove
    /// the ones added earlier. Does nothing if the owner is null or has no uScript_Update
    /// component.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if(null != owner_Connection_0) {
            uScript_Update component = owner_Connection_0.GetComponent<uScript_Update>();
            if(null != component) {
                component.OnUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnUpdate_4);
                component.OnLateUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_4);
                component.OnFixedUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_4);
            }
        }
    }

    /// <summary>
    /// Stores the parent for SyncUnityHooks and gives every node the same parent. It must be called
    /// before Start, because Start is the only place that copies parentGameObject into
    /// owner_Connection_0.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptCon_CompareInt_uScriptCon_CompareInt_2.SetParent(g);
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_5.SetParent(g);
        logic_uScriptAct_IsActive_uScriptAct_IsActive_8.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_10.SetParent(g);
        logic_uScriptAct_IsActive_uScriptAct_IsActive_11.SetParent(g);
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_13.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.SetParent(g);
        logic_uScriptAct_IsActive_uScriptAct_IsActive_17.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_20.SetParent(g);
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_21.SetParent(g);
        logic_uScriptAct_IsActive_uScriptAct_IsActive_22.SetParent(g);
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_26.SetParent(g);
        logic_uScriptAct_IsActive_uScriptAct_IsActive_29.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_30.SetParent(g);
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_31.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_34.SetParent(g);
        logic_uScriptAct_IsActive_uScriptAct_IsActive_35.SetParent(g);
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_37.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_40.SetParent(g);
        logic_uScriptAct_IsActive_uScriptAct_IsActive_41.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_44.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_47.SetParent(g);
        logic_uScriptCon_IsNull_uScriptCon_IsNull_113.SetParent(g);
        logic_uScriptCon_IsNull_uScriptCon_IsNull_117.SetParent(g);
	}
    
    /// <summary>
    /// Has no body; all node objects are already created by field initializers.
    /// </summary>
    public void Awake()
    {
    }

    /// <summary>
    /// Subscribes through SyncUnityHooks, then marks the graph registered. The flag is set after
    /// the call because, when Start runs first, the call's branches rely on it still being false.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    /// <summary>
    /// After a disable this re-subscribes on the owner found by Start. On a first enable before
    /// Start it finds no owner and only sets the flag.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;

    }

    /// <summary>
    /// Unsubscribes and clears the flag, so the next OnEnable subscribes again instead of being
    /// blocked by the guard.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    /// <summary>
    /// Only calls the empty SyncEventListeners. The graph's logic runs from the uScript_Update
    /// OnUpdate event, not from here.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
    }

    public void OnDestroy()
    {
    }

    /// <summary>
    /// Adapts the uScript_Update event signature to the parameterless relays. The sender and event
    /// arguments are ignored.
    /// </summary>
    void Instance_OnUpdate_4(object o, System.EventArgs e)
    {
        Relay_OnUpdate_4();
    }
    void Instance_OnLateUpdate_4(object o, System.EventArgs e)
    {
        Relay_OnLateUpdate_4();
    }
    void Instance_OnFixedUpdate_4(object o, System.EventArgs e)
    {
        Relay_OnFixedUpdate_4();
    }
    /// <summary>
    /// Entry point of each update. Example: triggerCount 3 against 0 raises GreaterThan and runs
    /// the interior-activation path (Relay_In_5); triggerCount 0 raises EqualTo and runs the
    /// Exterior check (Relay_In_11). triggerCount -1 leaves both wired outputs false, so nothing
    /// changes. The two outputs exclude each other, so at most one branch runs per update.
    /// </summary>
    void Relay_In_2()
    {
        // Refreshes A before the comparison, so the result reflects this update's count rather
        // than a stale one.
        logic_uScriptCon_CompareInt_A_2 = property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_1_Get_Refresh();
        logic_uScriptCon_CompareInt_uScriptCon_CompareInt_2.In(logic_uScriptCon_CompareInt_A_2, logic_uScriptCon_CompareInt_B_2);
        bool test_0 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_2.GreaterThan;
        bool test_1 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_2.EqualTo;

        if (test_0 == true)
        {
             Relay_In_5();
        }

        if (test_1 == true)
        {
             Relay_In_11();
        }

    }

    /// <summary>
    /// Only the OnUpdate relay forwards into the graph.
    /// </summary>
    void Relay_OnUpdate_4()
    {
        Relay_In_2();
    }

    /// <summary>
    /// Has no body; nothing in the graph hangs off late or fixed update.
    /// </summary>
    void Relay_OnLateUpdate_4()
    {
    }

    void Relay_OnFixedUpdate_4()
    {
    }

    /// <summary> 
    /// /// This method implements the reset method of the ForEach Loop node. 
    /// ///
    /// /// <param name="GameObject[] GameObjectList"></param> 
    /// /// <param name="GameObject go"></param> 
    /// /// <param name="int CurrentIndex"></param> 
    /// ///
    /// </summary> 
    void Relay_Reset_5()
    {
        // Builds the same list copy as Relay_In_5 but calls the node's Reset instead of In. It
        // then follows the same Done and Iteration wiring, so it can start the exterior loop or
        // the element check in the same way.
        System.Collections.Generic.List<UnityEngine.GameObject> setList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        setList.AddRange(InteriorInfoMarkersList);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_5 = setList.ToArray() ;
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_5.Reset(logic_uScriptAct_ForEachListGameObject_GameObjectList_5, out logic_uScriptAct_ForEachListGameObject_go_5, out logic_uScriptAct_ForEachListGameObject_currentIndex_5);
        local_7_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_5;
            // Bookkeeping only: records the cursor in local_7_previous, and nothing reacts to the
            // change.
            if ( local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject; 


            }

        bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_5.Done;
        bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_5.Iteration;

        if (test_0 == true)
        {
             Relay_In_26();
        }

        if (test_1 == true)
        {
             Relay_In_8();
        }

    }

    /// <summary> 
    /// /// This method implements the In method of the ForEach Loop node. 
    /// /// This method should be used to step through the InteriorInfoMarkersList array until the array is completely iterated. 
    /// ///
    /// /// <param name="GameObject[] GameObjectList"></param> 
    /// /// <param name="GameObject go"></param> 
    /// /// <param name="int CurrentIndex"></param> 
    /// ///
    /// /// Out (void) Returns execution to the Logic Editor. 
    /// /// Done (event) Signals when the array has been completely iterated. 
    /// /// Iteration (event) Iterates the next element in the array and assigns it to go. 
    /// ///
    /// /// <returns></returns> 
    /// </summary> 
    void Relay_In_5()
    {
        // First loop of the positive-count path. Each call copies InteriorInfoMarkersList and asks
        // the node for the next element, which it stores in local_7. Iteration goes to Relay_In_8,
        // and Done hands off to the exterior loop in Relay_In_26.
        System.Collections.Generic.List<UnityEngine.GameObject> setList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        setList.AddRange(InteriorInfoMarkersList);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_5 = setList.ToArray() ;
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_5.In(logic_uScriptAct_ForEachListGameObject_GameObjectList_5, out logic_uScriptAct_ForEachListGameObject_go_5, out logic_uScriptAct_ForEachListGameObject_currentIndex_5);
        local_7_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_5;
            if ( local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject; 


            }
        bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_5.Done;
        bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_5.Iteration;

        // Both flags are tested in turn, so if the node ever raised both, the whole Done chain
        // would run before the element check.
        if (test_0 == true)
        {
             Relay_In_26();
        }

        if (test_1 == true)
        {
             Relay_In_8();
        }

    }

    /// <summary>
    /// Only the Inactive output is wired. An inactive element is switched on by Relay_True_10,
    /// which re-enters Relay_In_5 for the next element. An element that is already active ends this
    /// call chain, so no further elements are visited within it.
    /// </summary>
    void Relay_In_8()
    {
            if ( local_7_UnityEngine_GameObject_previous != local_7_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_7_UnityEngine_GameObject_previous = local_7_UnityEngine_GameObject; 


            }
        // A null element is still passed to the IsActive node, and its outputs decide what
        // follows.
        logic_uScriptAct_IsActive_Target_8 = local_7_UnityEngine_GameObject;
        logic_uScriptAct_IsActive_uScriptAct_IsActive_8.In(logic_uScriptAct_IsActive_Target_8, false);
        bool test_0 = logic_uScriptAct_IsActive_uScriptAct_IsActive_8.Inactive;

        if (test_0 == true)
        {
             Relay_True_10();
        }

    }

    /// <summary>
    /// Writes true through property_active_..._9 into local_7, then re-enters Relay_In_5 when the
    /// node reports Out. This re-entry is what advances the loop, adding about three stack frames
    /// per element. Example: ten inactive interior entries run about thirty calls deep within one
    /// update.
    /// </summary>
    void Relay_True_10()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_10.True(out logic_uScriptAct_SetBool_Target_10);
        property_active_Detox_ScriptEditor_Parameter_active_9 = logic_uScriptAct_SetBool_Target_10;
        property_active_Detox_ScriptEditor_Parameter_active_9_Set_Refresh();
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_10.Out;

        if (test_0 == true)
        {
             Relay_In_5();
        }

    }

    /// <summary>
    /// Same steps as Relay_True_10 but writes false into local_7 before stepping loop 5 again.
    /// </summary>
    void Relay_False_10()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_10.False(out logic_uScriptAct_SetBool_Target_10);
        property_active_Detox_ScriptEditor_Parameter_active_9 = logic_uScriptAct_SetBool_Target_10;
        property_active_Detox_ScriptEditor_Parameter_active_9_Set_Refresh();
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_10.Out;

        if (test_0 == true)
        {
             Relay_In_5();
        }

    }

    /// <summary>
    /// Zero-count path. If Exterior is active, control goes to Relay_In_21: interior entries go
    /// off, then exterior entries go on, then Snow goes on. If it is inactive, control goes to
    /// Relay_In_13: interior entries go on, exterior entries go off, then Snow goes off. A null
    /// Exterior is still passed to the node, whose outputs then decide.
    /// </summary>
    void Relay_In_11()
    {
        if ( Exterior_previous != Exterior || !m_RegisteredForEvents )
        {
            Exterior_previous = Exterior; 

        }
        logic_uScriptAct_IsActive_Target_11 = Exterior;
        logic_uScriptAct_IsActive_uScriptAct_IsActive_11.In(logic_uScriptAct_IsActive_Target_11, false);
        bool test_0 = logic_uScriptAct_IsActive_uScriptAct_IsActive_11.Active;
        bool test_1 = logic_uScriptAct_IsActive_uScriptAct_IsActive_11.Inactive;

        if (test_0 == true)
        {
             Relay_In_21();
        }

        if (test_1 == true)
        {
             Relay_In_13();
        }

    }

    /// <summary> 
    /// /// This method implements the reset method of the ForEach Loop node. 
    /// ///
    /// /// <param name="GameObject[] GameObjectList"></param> 
    /// /// <param name="GameObject go"></param> 
    /// /// <param name="int CurrentIndex"></param> 
    /// ///
    /// </summary> 
    void Relay_Reset_13()
    {
        // Reset counterpart of Relay_In_13. It rebuilds the list copy, resets the node and
        // branches on Done and Iteration the same way.
        System.Collections.Generic.List<UnityEngine.GameObject> setList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        setList.AddRange(InteriorInfoMarkersList);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_13 = setList.ToArray() ;
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_13.Reset(logic_uScriptAct_ForEachListGameObject_GameObjectList_13, out logic_uScriptAct_ForEachListGameObject_go_13, out logic_uScriptAct_ForEachListGameObject_currentIndex_13);
        local_15_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_13;
            if ( local_15_UnityEngine_GameObject_previous != local_15_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_15_UnityEngine_GameObject_previous = local_15_UnityEngine_GameObject; 


            }

        bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_13.Done;
        bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_13.Iteration;

        if (test_0 == true)
        {
             Relay_In_31();
        }

        if (test_1 == true)
        {
             Relay_In_17();
        }

    }

    /// <summary> 
    /// /// This method implements the In method of the ForEach Loop node. 
    /// /// This method should be used to step through the InteriorInfoMarkersList array until the array is completely iterated. 
    /// ///
    /// /// <param name="GameObject[] GameObjectList"></param> 
    /// /// <param name="GameObject go"></param> 
    /// /// <param name="int CurrentIndex"></param> 
    /// ///
    /// /// Out (void) Returns execution to the Logic Editor. 
    /// /// Done (event) Signals when the array has been completely iterated. 
    /// /// Iteration (event) Iterates the next element in the array and assigns it to go. 
    /// ///
    /// /// <returns></returns> 
    /// </summary> 
    void Relay_In_13()
    {
        // First loop of the Exterior-inactive path, over InteriorInfoMarkersList with cursor
        // local_15. Iteration goes to Relay_In_17, and Done goes to Relay_In_31 over the exterior
        // list.
        System.Collections.Generic.List<UnityEngine.GameObject> setList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        setList.AddRange(InteriorInfoMarkersList);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_13 = setList.ToArray() ;
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_13.In(logic_uScriptAct_ForEachListGameObject_GameObjectList_13, out logic_uScriptAct_ForEachListGameObject_go_13, out logic_uScriptAct_ForEachListGameObject_currentIndex_13);
        local_15_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_13;
            if ( local_15_UnityEngine_GameObject_previous != local_15_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_15_UnityEngine_GameObject_previous = local_15_UnityEngine_GameObject; 


            }
        bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_13.Done;
        bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_13.Iteration;

        if (test_0 == true)
        {
             Relay_In_31();
        }

        if (test_1 == true)
        {
             Relay_In_17();
        }

    }

    /// <summary>
    /// Switches the loop 13 element on, then steps loop 13 again through Relay_In_13. The loop
    /// advances by this nested re-entry.
    /// </summary>
    void Relay_True_14()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.True(out logic_uScriptAct_SetBool_Target_14);
        property_active_Detox_ScriptEditor_Parameter_active_16 = logic_uScriptAct_SetBool_Target_14;
        property_active_Detox_ScriptEditor_Parameter_active_16_Set_Refresh();
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_14.Out;

        if (test_0 == true)
        {
             Relay_In_13();
        }

    }

    /// <summary>
    /// Writes false to the loop 13 element, then steps loop 13 again in the same way.
    /// </summary>
    void Relay_False_14()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_14.False(out logic_uScriptAct_SetBool_Target_14);
        property_active_Detox_ScriptEditor_Parameter_active_16 = logic_uScriptAct_SetBool_Target_14;
        property_active_Detox_ScriptEditor_Parameter_active_16_Set_Refresh();
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_14.Out;

        if (test_0 == true)
        {
             Relay_In_13();
        }

    }

    /// <summary>
    /// Only Inactive is wired. As in Relay_In_8, an element that is already active ends the chain
    /// without stepping loop 13.
    /// </summary>
    void Relay_In_17()
    {
            if ( local_15_UnityEngine_GameObject_previous != local_15_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_15_UnityEngine_GameObject_previous = local_15_UnityEngine_GameObject; 


            }
        logic_uScriptAct_IsActive_Target_17 = local_15_UnityEngine_GameObject;
        logic_uScriptAct_IsActive_uScriptAct_IsActive_17.In(logic_uScriptAct_IsActive_Target_17, false);
        bool test_0 = logic_uScriptAct_IsActive_uScriptAct_IsActive_17.Inactive;

        if (test_0 == true)
        {
             Relay_True_14();
        }

    }

    /// <summary>
    /// Writes true to the loop 21 element and steps loop 21 again.
    /// </summary>
    void Relay_True_20()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_20.True(out logic_uScriptAct_SetBool_Target_20);
        property_active_Detox_ScriptEditor_Parameter_active_19 = logic_uScriptAct_SetBool_Target_20;
        property_active_Detox_ScriptEditor_Parameter_active_19_Set_Refresh();
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_20.Out;

        if (test_0 == true)
        {
             Relay_In_21();
        }

    }

    /// <summary>
    /// Reached from Relay_In_22 for an active interior element. It switches that element off, then
    /// steps loop 21 again through Relay_In_21.
    /// </summary>
    void Relay_False_20()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_20.False(out logic_uScriptAct_SetBool_Target_20);
        property_active_Detox_ScriptEditor_Parameter_active_19 = logic_uScriptAct_SetBool_Target_20;
        property_active_Detox_ScriptEditor_Parameter_active_19_Set_Refresh();
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_20.Out;

        if (test_0 == true)
        {
             Relay_In_21();
        }

    }

    /// <summary> 
    /// /// This method implements the reset method of the ForEach Loop node. 
    /// ///
    /// /// <param name="GameObject[] GameObjectList"></param> 
    /// /// <param name="GameObject go"></param> 
    /// /// <param name="int CurrentIndex"></param> 
    /// ///
    /// </summary> 
    void Relay_Reset_21()
    {
        // Reset counterpart of Relay_In_21, with the same Done and Iteration wiring.
        System.Collections.Generic.List<UnityEngine.GameObject> setList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        setList.AddRange(InteriorInfoMarkersList);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_21 = setList.ToArray() ;
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_21.Reset(logic_uScriptAct_ForEachListGameObject_GameObjectList_21, out logic_uScriptAct_ForEachListGameObject_go_21, out logic_uScriptAct_ForEachListGameObject_currentIndex_21);
        local_24_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_21;
            if ( local_24_UnityEngine_GameObject_previous != local_24_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_24_UnityEngine_GameObject_previous = local_24_UnityEngine_GameObject; 


            }

        bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_21.Done;
        bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_21.Iteration;

        if (test_0 == true)
        {
             Relay_In_37();
        }

        if (test_1 == true)
        {
             Relay_In_22();
        }

    }

    /// <summary> 
    /// /// This method implements the In method of the ForEach Loop node. 
    /// /// This method should be used to step through the InteriorInfoMarkersList array until the array is completely iterated. 
    /// ///
    /// /// <param name="GameObject[] GameObjectList"></param> 
    /// /// <param name="GameObject go"></param> 
    /// /// <param name="int CurrentIndex"></param> 
    /// ///
    /// /// Out (void) Returns execution to the Logic Editor. 
    /// /// Done (event) Signals when the array has been completely iterated. 
    /// /// Iteration (event) Iterates the next element in the array and assigns it to go. 
    /// ///
    /// /// <returns></returns> 
    /// </summary> 
    void Relay_In_21()
    {
        // First loop of the Exterior-active path, over InteriorInfoMarkersList with cursor
        // local_24. Iteration goes to Relay_In_22, and Done goes to Relay_In_37, which turns
        // exterior entries on.
        System.Collections.Generic.List<UnityEngine.GameObject> setList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        setList.AddRange(InteriorInfoMarkersList);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_21 = setList.ToArray() ;
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_21.In(logic_uScriptAct_ForEachListGameObject_GameObjectList_21, out logic_uScriptAct_ForEachListGameObject_go_21, out logic_uScriptAct_ForEachListGameObject_currentIndex_21);
        local_24_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_21;
            if ( local_24_UnityEngine_GameObject_previous != local_24_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_24_UnityEngine_GameObject_previous = local_24_UnityEngine_GameObject; 


            }
        bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_21.Done;
        bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_21.Iteration;

        if (test_0 == true)
        {
             Relay_In_37();
        }

        if (test_1 == true)
        {
             Relay_In_22();
        }

    }

    /// <summary>
    /// Only Active is wired. An inactive element ends the chain without stepping loop 21.
    /// </summary>
    void Relay_In_22()
    {
            if ( local_24_UnityEngine_GameObject_previous != local_24_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_24_UnityEngine_GameObject_previous = local_24_UnityEngine_GameObject; 


            }
        logic_uScriptAct_IsActive_Target_22 = local_24_UnityEngine_GameObject;
        logic_uScriptAct_IsActive_uScriptAct_IsActive_22.In(logic_uScriptAct_IsActive_Target_22, false);
        bool test_0 = logic_uScriptAct_IsActive_uScriptAct_IsActive_22.Active;

        if (test_0 == true)
        {
             Relay_False_20();
        }

    }

    /// <summary> 
    /// /// This method implements the reset method of the ForEach Loop node. 
    /// ///
    /// /// <param name="GameObject[] GameObjectList"></param> 
    /// /// <param name="GameObject go"></param> 
    /// /// <param name="int CurrentIndex"></param> 
    /// ///
    /// </summary> 
    void Relay_Reset_26()
    {
        // Reset counterpart of Relay_In_26. Like it, this reads only Iteration from the node.
        System.Collections.Generic.List<UnityEngine.GameObject> setList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        setList.AddRange(ExteriorInfoMarkersList);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_26 = setList.ToArray() ;
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_26.Reset(logic_uScriptAct_ForEachListGameObject_GameObjectList_26, out logic_uScriptAct_ForEachListGameObject_go_26, out logic_uScriptAct_ForEachListGameObject_currentIndex_26);
        local_28_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_26;
            if ( local_28_UnityEngine_GameObject_previous != local_28_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_28_UnityEngine_GameObject_previous = local_28_UnityEngine_GameObject; 


            }
        bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_26.Iteration;

        if (test_0 == true)
        {
             Relay_In_29();
        }

    }

    /// <summary> 
    /// /// This method implements the In method of the ForEach Loop node. 
    /// /// This method should be used to step through the ExteriorInfoMarkersList array until the array is completely iterated. 
    /// ///
    /// /// <param name="GameObject[] GameObjectList"></param> 
    /// /// <param name="GameObject go"></param> 
    /// /// <param name="int CurrentIndex"></param> 
    /// ///
    /// /// Out (void) Returns execution to the Logic Editor. 
    /// /// Done (event) Signals when the array has been completely iterated. 
    /// /// Iteration (event) Iterates the next element in the array and assigns it to go. 
    /// ///
    /// /// <returns></returns> 
    /// </summary> 
    void Relay_In_26()
    {
        // Second loop of the positive-count path, over ExteriorInfoMarkersList with cursor
        // local_28. Only Iteration is wired, so once the list is exhausted nothing follows and the
        // update's chain ends here.
        System.Collections.Generic.List<UnityEngine.GameObject> setList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        setList.AddRange(ExteriorInfoMarkersList);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_26 = setList.ToArray() ;
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_26.In(logic_uScriptAct_ForEachListGameObject_GameObjectList_26, out logic_uScriptAct_ForEachListGameObject_go_26, out logic_uScriptAct_ForEachListGameObject_currentIndex_26);
        local_28_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_26;
            if ( local_28_UnityEngine_GameObject_previous != local_28_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_28_UnityEngine_GameObject_previous = local_28_UnityEngine_GameObject; 


            }
        bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_26.Iteration;

        if (test_0 == true)
        {
             Relay_In_29();
        }

    }

    /// <summary>
    /// Active elements go to Relay_False_30 to be switched off. Inactive ones end the chain without
    /// stepping loop 26.
    /// </summary>
    void Relay_In_29()
    {
            if ( local_28_UnityEngine_GameObject_previous != local_28_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_28_UnityEngine_GameObject_previous = local_28_UnityEngine_GameObject; 


            }
        logic_uScriptAct_IsActive_Target_29 = local_28_UnityEngine_GameObject;
        logic_uScriptAct_IsActive_uScriptAct_IsActive_29.In(logic_uScriptAct_IsActive_Target_29, false);
        bool test_0 = logic_uScriptAct_IsActive_uScriptAct_IsActive_29.Active;

        if (test_0 == true)
        {
             Relay_False_30();
        }

    }

    /// <summary>
    /// Writes true to the loop 26 element and steps loop 26 again.
    /// </summary>
    void Relay_True_30()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_30.True(out logic_uScriptAct_SetBool_Target_30);
        property_active_Detox_ScriptEditor_Parameter_active_25 = logic_uScriptAct_SetBool_Target_30;
        property_active_Detox_ScriptEditor_Parameter_active_25_Set_Refresh();
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_30.Out;

        if (test_0 == true)
        {
             Relay_In_26();
        }

    }

    /// <summary>
    /// Switches local_28 off and steps loop 26 again. Example: with two active exterior entries,
    /// the second one is reached from inside this method's own re-entry, two levels deep.
    /// </summary>
    void Relay_False_30()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_30.False(out logic_uScriptAct_SetBool_Target_30);
        property_active_Detox_ScriptEditor_Parameter_active_25 = logic_uScriptAct_SetBool_Target_30;
        property_active_Detox_ScriptEditor_Parameter_active_25_Set_Refresh();
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_30.Out;

        if (test_0 == true)
        {
             Relay_In_26();
        }

    }

    /// <summary> 
    /// /// This method implements the reset method of the ForEach Loop node. 
    /// ///
    /// /// <param name="GameObject[] GameObjectList"></param> 
    /// /// <param name="GameObject go"></param> 
    /// /// <param name="int CurrentIndex"></param> 
    /// ///
    /// </summary> 
    void Relay_Reset_31()
    {
        // Reset counterpart of Relay_In_31, with the same Done and Iteration wiring.
        System.Collections.Generic.List<UnityEngine.GameObject> setList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        setList.AddRange(ExteriorInfoMarkersList);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_31 = setList.ToArray() ;
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_31.Reset(logic_uScriptAct_ForEachListGameObject_GameObjectList_31, out logic_uScriptAct_ForEachListGameObject_go_31, out logic_uScriptAct_ForEachListGameObject_currentIndex_31);
        local_32_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_31;
            if ( local_32_UnityEngine_GameObject_previous != local_32_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_32_UnityEngine_GameObject_previous = local_32_UnityEngine_GameObject; 


            }

        bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_31.Done;
        bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_31.Iteration;

        if (test_0 == true)
        {
             Relay_In_117();
        }

        if (test_1 == true)
        {
             Relay_In_35();
        }

    }

    /// <summary> 
    /// /// This method implements the In method of the ForEach Loop node. 
    /// /// This method should be used to step through the ExteriorInfoMarkersList array until the array is completely iterated. 
    /// ///
    /// /// <param name="GameObject[] GameObjectList"></param> 
    /// /// <param name="GameObject go"></param> 
    /// /// <param name="int CurrentIndex"></param> 
    /// ///
    /// /// Out (void) Returns execution to the Logic Editor. 
    /// /// Done (event) Signals when the array has been completely iterated. 
    /// /// Iteration (event) Iterates the next element in the array and assigns it to go. 
    /// ///
    /// /// <returns></returns> 
    /// </summary> 
    void Relay_In_31()
    {
        // Second loop of the Exterior-inactive path, over ExteriorInfoMarkersList with cursor
        // local_32. Iteration goes to Relay_In_35, and Done goes to Relay_In_117, which switches
        // Snow off.
        System.Collections.Generic.List<UnityEngine.GameObject> setList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        setList.AddRange(ExteriorInfoMarkersList);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_31 = setList.ToArray() ;
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_31.In(logic_uScriptAct_ForEachListGameObject_GameObjectList_31, out logic_uScriptAct_ForEachListGameObject_go_31, out logic_uScriptAct_ForEachListGameObject_currentIndex_31);
        local_32_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_31;
            if ( local_32_UnityEngine_GameObject_previous != local_32_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_32_UnityEngine_GameObject_previous = local_32_UnityEngine_GameObject; 


            }
        bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_31.Done;
        bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_31.Iteration;

        if (test_0 == true)
        {
             Relay_In_117();
        }

        if (test_1 == true)
        {
             Relay_In_35();
        }

    }

    /// <summary>
    /// Writes true to the loop 31 element and steps loop 31 again.
    /// </summary>
    void Relay_True_34()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_34.True(out logic_uScriptAct_SetBool_Target_34);
        property_active_Detox_ScriptEditor_Parameter_active_36 = logic_uScriptAct_SetBool_Target_34;
        property_active_Detox_ScriptEditor_Parameter_active_36_Set_Refresh();
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_34.Out;

        if (test_0 == true)
        {
             Relay_In_31();
        }

    }

    /// <summary>
    /// Reached from Relay_In_35 for an active exterior element. It switches that element off, then
    /// steps loop 31 again.
    /// </summary>
    void Relay_False_34()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_34.False(out logic_uScriptAct_SetBool_Target_34);
        property_active_Detox_ScriptEditor_Parameter_active_36 = logic_uScriptAct_SetBool_Target_34;
        property_active_Detox_ScriptEditor_Parameter_active_36_Set_Refresh();
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_34.Out;

        if (test_0 == true)
        {
             Relay_In_31();
        }

    }

    /// <summary>
    /// Only Active is wired. An inactive element ends the chain without stepping loop 31.
    /// </summary>
    void Relay_In_35()
    {
            if ( local_32_UnityEngine_GameObject_previous != local_32_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_32_UnityEngine_GameObject_previous = local_32_UnityEngine_GameObject; 


            }
        logic_uScriptAct_IsActive_Target_35 = local_32_UnityEngine_GameObject;
        logic_uScriptAct_IsActive_uScriptAct_IsActive_35.In(logic_uScriptAct_IsActive_Target_35, false);
        bool test_0 = logic_uScriptAct_IsActive_uScriptAct_IsActive_35.Active;

        if (test_0 == true)
        {
             Relay_False_34();
        }

    }

    /// <summary> 
    /// /// This method implements the reset method of the ForEach Loop node. 
    /// ///
    /// /// <param name="GameObject[] GameObjectList"></param> 
    /// /// <param name="GameObject go"></param> 
    /// /// <param name="int CurrentIndex"></param> 
    /// ///
    /// </summary> 
    void Relay_Reset_37()
    {
        // Reset counterpart of Relay_In_37, with the same Done and Iteration wiring.
        System.Collections.Generic.List<UnityEngine.GameObject> setList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        setList.AddRange(ExteriorInfoMarkersList);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_37 = setList.ToArray() ;
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_37.Reset(logic_uScriptAct_ForEachListGameObject_GameObjectList_37, out logic_uScriptAct_ForEachListGameObject_go_37, out logic_uScriptAct_ForEachListGameObject_currentIndex_37);
        local_38_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_37;
            if ( local_38_UnityEngine_GameObject_previous != local_38_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_38_UnityEngine_GameObject_previous = local_38_UnityEngine_GameObject; 


            }

        bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_37.Done;
        bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_37.Iteration;

        if (test_0 == true)
        {
             Relay_In_113();
        }

        if (test_1 == true)
        {
             Relay_In_41();
        }

    }

    /// <summary> 
    /// /// This method implements the In method of the ForEach Loop node. 
    /// /// This method should be used to step through the ExteriorInfoMarkersList array until the array is completely iterated. 
    /// ///
    /// /// <param name="GameObject[] GameObjectList"></param> 
    /// /// <param name="GameObject go"></param> 
    /// /// <param name="int CurrentIndex"></param> 
    /// ///
    /// /// Out (void) Returns execution to the Logic Editor. 
    /// /// Done (event) Signals when the array has been completely iterated. 
    /// /// Iteration (event) Iterates the next element in the array and assigns it to go. 
    /// ///
    /// /// <returns></returns> 
    /// </summary> 
    void Relay_In_37()
    {
        // Second loop of the Exterior-active path, over ExteriorInfoMarkersList with cursor
        // local_38. Iteration goes to Relay_In_41, and Done goes to Relay_In_113 for Snow.
        System.Collections.Generic.List<UnityEngine.GameObject> setList = new System.Collections.Generic.List<UnityEngine.GameObject>();
        setList.AddRange(ExteriorInfoMarkersList);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_37 = setList.ToArray() ;
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_37.In(logic_uScriptAct_ForEachListGameObject_GameObjectList_37, out logic_uScriptAct_ForEachListGameObject_go_37, out logic_uScriptAct_ForEachListGameObject_currentIndex_37);
        local_38_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_37;
            if ( local_38_UnityEngine_GameObject_previous != local_38_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_38_UnityEngine_GameObject_previous = local_38_UnityEngine_GameObject; 


            }
        bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_37.Done;
        bool test_1 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_37.Iteration;

        if (test_0 == true)
        {
             Relay_In_113();
        }

        if (test_1 == true)
        {
             Relay_In_41();
        }

    }

    /// <summary>
    /// Reached from Relay_In_41 for an inactive exterior element. It switches that element on, then
    /// steps loop 37 again.
    /// </summary>
    void Relay_True_40()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_40.True(out logic_uScriptAct_SetBool_Target_40);
        property_active_Detox_ScriptEditor_Parameter_active_42 = logic_uScriptAct_SetBool_Target_40;
        property_active_Detox_ScriptEditor_Parameter_active_42_Set_Refresh();
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_40.Out;

        if (test_0 == true)
        {
             Relay_In_37();
        }

    }

    /// <summary>
    /// Writes false to the loop 37 element and steps loop 37 again.
    /// </summary>
    void Relay_False_40()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_40.False(out logic_uScriptAct_SetBool_Target_40);
        property_active_Detox_ScriptEditor_Parameter_active_42 = logic_uScriptAct_SetBool_Target_40;
        property_active_Detox_ScriptEditor_Parameter_active_42_Set_Refresh();
        bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_40.Out;

        if (test_0 == true)
        {
             Relay_In_37();
        }

    }

    /// <summary>
    /// Only Inactive is wired. An element that is already active ends the chain without stepping
    /// loop 37.
    /// </summary>
    void Relay_In_41()
    {
            if ( local_38_UnityEngine_GameObject_previous != local_38_UnityEngine_GameObject || !m_RegisteredForEvents )
            {
                local_38_UnityEngine_GameObject_previous = local_38_UnityEngine_GameObject; 


            }
        logic_uScriptAct_IsActive_Target_41 = local_38_UnityEngine_GameObject;
        logic_uScriptAct_IsActive_uScriptAct_IsActive_41.In(logic_uScriptAct_IsActive_Target_41, false);
        bool test_0 = logic_uScriptAct_IsActive_uScriptAct_IsActive_41.Inactive;

        if (test_0 == true)
        {
             Relay_True_40();
        }

    }

    /// <summary>
    /// Final step: writes true to Snow through property 43 and calls no further relay.
    /// </summary>
    void Relay_True_44()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_44.True(out logic_uScriptAct_SetBool_Target_44);
        property_active_Detox_ScriptEditor_Parameter_active_43 = logic_uScriptAct_SetBool_Target_44;
        property_active_Detox_ScriptEditor_Parameter_active_43_Set_Refresh();
    }

    /// <summary>
    /// End of the Exterior-inactive path: switches Snow off. Nothing follows, so the update's chain
    /// returns up through all the nested loop calls.
    /// </summary>
    void Relay_False_44()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_44.False(out logic_uScriptAct_SetBool_Target_44);
        property_active_Detox_ScriptEditor_Parameter_active_43 = logic_uScriptAct_SetBool_Target_44;
        property_active_Detox_ScriptEditor_Parameter_active_43_Set_Refresh();
    }

    /// <summary>
    /// End of the Exterior-active path: switches Snow on through property 48. Nothing follows.
    /// </summary>
    void Relay_True_47()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_47.True(out logic_uScriptAct_SetBool_Target_47);
        property_active_Detox_ScriptEditor_Parameter_active_48 = logic_uScriptAct_SetBool_Target_47;
        property_active_Detox_ScriptEditor_Parameter_active_48_Set_Refresh();
    }

    /// <summary>
    /// Writes false to Snow through property 48 and calls no further relay.
    /// </summary>
    void Relay_False_47()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_47.False(out logic_uScriptAct_SetBool_Target_47);
        property_active_Detox_ScriptEditor_Parameter_active_48 = logic_uScriptAct_SetBool_Target_47;
        property_active_Detox_ScriptEditor_Parameter_active_48_Set_Refresh();
    }

    /// <summary>
    /// Wraps Snow in a one-element array for the IsNull node. IsNotNull leads to Relay_True_47; the
    /// IsNull output is not wired, so a missing Snow simply ends the chain.
    /// </summary>
    void Relay_In_113()
    {
            System.Collections.Generic.List<GameObject> setList = new System.Collections.Generic.List<GameObject>();
            // The _previous update runs before Snow is added and has no effect on the array's
            // contents.
            if ( Snow_previous != Snow || !m_RegisteredForEvents ) { Snow_previous = Snow; } setList.Add(Snow);
            logic_uScriptCon_IsNull_Target_113 = setList.ToArray();

        logic_uScriptCon_IsNull_uScriptCon_IsNull_113.In( logic_uScriptCon_IsNull_Target_113);
        bool test_0 = logic_uScriptCon_IsNull_uScriptCon_IsNull_113.IsNotNull;

        if (test_0 == true)
        {
             Relay_True_47();
        }

    }

    /// <summary>
    /// Same check as Relay_In_113, but a present Snow leads to Relay_False_44 and is switched off.
    /// </summary>
    void Relay_In_117()
    {
            System.Collections.Generic.List<GameObject> setList = new System.Collections.Generic.List<GameObject>();
            if ( Snow_previous != Snow || !m_RegisteredForEvents ) { Snow_previous = Snow; } setList.Add(Snow);
            logic_uScriptCon_IsNull_Target_117 = setList.ToArray();

        logic_uScriptCon_IsNull_uScriptCon_IsNull_117.In( logic_uScriptCon_IsNull_Target_117);
        bool test_0 = logic_uScriptCon_IsNull_uScriptCon_IsNull_117.IsNotNull;

        if (test_0 == true)
        {
             Relay_False_44();
        }

    }

}

/*
 * Fades the tint of a particle object's material when objects enter and leave a trigger on the
 * owning GameObject, driven by events and a per-frame step rather than by polling the scene. When
 * the master's start event fires, a non-null Particles object has its first material cached and a
 * flag set, and that flag gates every later fade. Each enter or exit on the owner's
 * uScript_Triggers component changes the triggerCount of the TriggerCount component on the Trigger
 * object, then reads it again: a count of 1 after an enter starts a fade toward alpha 0, and a
 * count of 0 after an exit starts a fade toward alpha 0.5019608. Two color interpolator nodes
 * share local_MaterialColor and local_StartColor; each path stops one node and begins the other
 * only if that node reports Stopped, and Update steps whichever node is marked driven. Hooks are
 * attached in Start and OnEnable and removed in OnDisable, and m_RegisteredForEvents records which
 * of these last ran.
 */
#pragma warning disable 109

using System;
using System.Collections.Generic;
using UnityEngine;
using Daltalia;
using Object = UnityEngine.Object;

/// <summary>
/// Each node instance below keeps its inputs and outputs in fields named by node type, socket and
/// node number, and the number suffix ties those fields to the Relay_ methods that use them: for
/// example, every field ending in _13 belongs to Relay_In_13.
/// </summary>
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class uScriptGraph_Snow : uScriptLogic
{
   /// <summary>
   /// Set by SetParent. Only SyncUnityHooks copies it into owner_Connection_0, so the trigger
   /// events come from the uScript_Triggers component on this object.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until Start or OnEnable completes, and false again after OnDisable. While it is false,
   /// the sync methods redo their lookups and subscriptions, and the checks against the Particles
   /// and Trigger previous copies refresh those copies unconditionally.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   /// <summary>
   /// Holds the material at index 0 of Particles, cached by Relay_In_19 at start. Every read and
   /// write of _TintColor goes through this field, so it stays at its default (null) if Particles
   /// was null when the start event fired.
   /// </summary>
   private Material local_Material_UnityEngine_Material = default(Material);
   /// <summary>
   /// Working color shared by both fades and both tint readers. Relay_In_18 and Relay_In_25 load it
   /// from the material, each interpolation call overwrites it with the node's current value, and
   /// Relay_In_27 writes it back to _TintColor.
   /// </summary>
   private Color local_MaterialColor_UnityEngine_Color = new Color(1.0f, 1.0f, 1.0f, 0.5019608f);
   /// <summary>
   /// Start color for whichever fade begins next. Relay_In_4 and Relay_In_10 copy
   /// local_MaterialColor into it just before a fade, so a new fade starts from the tint the
   /// material has at that moment, even when the other fade is only partway through.
   /// </summary>
   private Color local_StartColor_UnityEngine_Color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
   /// <summary>
   /// Becomes true only through Relay_True_81, after the material was fetched. Relay_In_85 and
   /// Relay_In_91 let the trigger count start a fade only while this is true, so trigger traffic
   /// before the start event changes the count and nothing else.
   /// </summary>
   private bool local_SnowExist_System_Boolean = (bool) false;
   /// <summary>
   /// Object whose uScript_Triggers component raises the enter, exit and inside events. It stays
   /// null until SyncUnityHooks assigns parentGameObject to it.
   /// </summary>
   private GameObject owner_Connection_0 = default(GameObject);
   /// <summary>
   /// First fade, reached on the enter path. It moves from local_StartColor to endValue_2 (white,
   /// alpha 0) over time_2 of 1, with smoothing off. loopType is never assigned, so it keeps the
   /// enum's default value.
   /// </summary>
   uScriptAct_InterpolateColorLinearSmooth logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2 = new uScriptAct_InterpolateColorLinearSmooth( );
   uScript_Lerper.LoopType logic_uScriptAct_InterpolateColorLinearSmooth_loopType_2;
   System.Single logic_uScriptAct_InterpolateColorLinearSmooth_loopDelay_2 = (float) 0.0;
   /// <summary>
   /// Overwritten with local_StartColor before every call to this node, so this black initial value
   /// is never passed in.
   /// </summary>
   UnityEngine.Color logic_uScriptAct_InterpolateColorLinearSmooth_startValue_2 = UnityEngine.Color.black;
   UnityEngine.Color logic_uScriptAct_InterpolateColorLinearSmooth_endValue_2 = new Color(1.0f, 1.0f, 1.0f, 0.0f);
   System.Single logic_uScriptAct_InterpolateColorLinearSmooth_time_2 = (float) 1;
   System.Boolean logic_uScriptAct_InterpolateColorLinearSmooth_smooth_2 = (bool) false;
   System.Int32 logic_uScriptAct_InterpolateColorLinearSmooth_loopCount_2 = (int) -1;
   UnityEngine.Color logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_2;
   System.Boolean logic_uScriptAct_InterpolateColorLinearSmooth_Started_2 = true;
   System.Boolean logic_uScriptAct_InterpolateColorLinearSmooth_Stopped_2 = true;
   /// <summary>
   /// Set true by Begin, Stop and Resume, and replaced each Update by the return value of Driven().
   /// Update steps node 2 only while this is true.
   /// </summary>
   System.Boolean logic_uScriptAct_InterpolateColorLinearSmooth_Driven_2 = (bool) false;
   System.Boolean logic_uScriptAct_InterpolateColorLinearSmooth_Interpolating_2 = true;
   System.Boolean logic_uScriptAct_InterpolateColorLinearSmooth_Finished_2 = true;
   /// <summary>
   /// Second fade, reached on the exit path. It moves from local_StartColor to endValue_3 (white,
   /// alpha 0.5019608) over time_3 of 1, with the same loop and smoothing settings as the first
   /// fade.
   /// </summary>
   uScriptAct_InterpolateColorLinearSmooth logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3 = new uScriptAct_InterpolateColorLinearSmooth( );
   uScript_Lerper.LoopType logic_uScriptAct_InterpolateColorLinearSmooth_loopType_3;
   System.Single logic_uScriptAct_InterpolateColorLinearSmooth_loopDelay_3 = (float) 0.0;
   UnityEngine.Color logic_uScriptAct_InterpolateColorLinearSmooth_startValue_3 = UnityEngine.Color.black;
   UnityEngine.Color logic_uScriptAct_InterpolateColorLinearSmooth_endValue_3 = new Color(1.0f, 1.0f, 1.0f, 0.5019608f);
   System.Single logic_uScriptAct_InterpolateColorLinearSmooth_time_3 = (float) 1;
   System.Boolean logic_uScriptAct_InterpolateColorLinearSmooth_smooth_3 = (bool) false;
   System.Int32 logic_uScriptAct_InterpolateColorLinearSmooth_loopCount_3 = (int) -1;
   UnityEngine.Color logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_3;
   System.Boolean logic_uScriptAct_InterpolateColorLinearSmooth_Started_3 = true;
   System.Boolean logic_uScriptAct_InterpolateColorLinearSmooth_Stopped_3 = true;
   System.Boolean logic_uScriptAct_InterpolateColorLinearSmooth_Driven_3 = (bool) false;
   System.Boolean logic_uScriptAct_InterpolateColorLinearSmooth_Interpolating_3 = true;
   System.Boolean logic_uScriptAct_InterpolateColorLinearSmooth_Finished_3 = true;
   /// <summary>
   /// Enter path: copies the tint just read from the material into local_StartColor before fade 1
   /// is started.
   /// </summary>
   uScriptAct_SetColor logic_uScriptAct_SetColor_uScriptAct_SetColor_4 = new uScriptAct_SetColor( );
   UnityEngine.Color logic_uScriptAct_SetColor_Value_4 = UnityEngine.Color.black;
   UnityEngine.Color logic_uScriptAct_SetColor_TargetColor_4 = default(UnityEngine.Color);
   System.Boolean logic_uScriptAct_SetColor_Out_4 = true;
   /// <summary>
   /// Exit path: the mirror of node 4, copying the tint into local_StartColor before fade 2 is
   /// started.
   /// </summary>
   uScriptAct_SetColor logic_uScriptAct_SetColor_uScriptAct_SetColor_10 = new uScriptAct_SetColor( );
   UnityEngine.Color logic_uScriptAct_SetColor_Value_10 = UnityEngine.Color.black;
   UnityEngine.Color logic_uScriptAct_SetColor_TargetColor_10 = default(UnityEngine.Color);
   System.Boolean logic_uScriptAct_SetColor_Out_10 = true;
   /// <summary>
   /// Enter path: combines the current count with B_13, which is {1}, and the result is written
   /// back to TriggerCount.
   /// </summary>
   uScriptAct_AddInt logic_uScriptAct_AddInt_uScriptAct_AddInt_13 = new uScriptAct_AddInt( );
   /// <summary>
   /// Rebuilt on every call as a one-element array holding the current count, so this empty initial
   /// array never reaches the node.
   /// </summary>
   System.Int32[] logic_uScriptAct_AddInt_A_13 = new System.Int32[] {};
   System.Int32[] logic_uScriptAct_AddInt_B_13 = new System.Int32[] {1};
   System.Int32 logic_uScriptAct_AddInt_IntResult_13;
   System.Single logic_uScriptAct_AddInt_FloatResult_13;
   System.Boolean logic_uScriptAct_AddInt_Out_13 = true;
   /// <summary>
   /// Exit path: the same as node 13, but B_14 is {-1}, so an exit moves the count in the opposite
   /// direction to an enter.
   /// </summary>
   uScriptAct_AddInt logic_uScriptAct_AddInt_uScriptAct_AddInt_14 = new uScriptAct_AddInt( );
   System.Int32[] logic_uScriptAct_AddInt_A_14 = new System.Int32[] {};
   System.Int32[] logic_uScriptAct_AddInt_B_14 = new System.Int32[] {(int) (-1)};
   System.Int32 logic_uScriptAct_AddInt_IntResult_14;
   System.Single logic_uScriptAct_AddInt_FloatResult_14;
   System.Boolean logic_uScriptAct_AddInt_Out_14 = true;
   /// <summary>
   /// Exit path: compares the stored count with B_16 of 0, and only the EqualTo output is wired.
   /// </summary>
   uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_16 = new uScriptCon_CompareInt( );
   System.Int32 logic_uScriptCon_CompareInt_A_16;
   System.Int32 logic_uScriptCon_CompareInt_B_16 = (int) 0;
   System.Boolean logic_uScriptCon_CompareInt_GreaterThan_16 = true;
   System.Boolean logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_16 = true;
   System.Boolean logic_uScriptCon_CompareInt_EqualTo_16 = true;
   System.Boolean logic_uScriptCon_CompareInt_NotEqualTo_16 = true;
   System.Boolean logic_uScriptCon_CompareInt_LessThanOrEqualTo_16 = true;
   System.Boolean logic_uScriptCon_CompareInt_LessThan_16 = true;
   /// <summary>
   /// Enter path: compares the stored count with B_17 of 1, and only the EqualTo output is wired.
   /// </summary>
   uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_17 = new uScriptCon_CompareInt( );
   System.Int32 logic_uScriptCon_CompareInt_A_17;
   System.Int32 logic_uScriptCon_CompareInt_B_17 = (int) 1;
   System.Boolean logic_uScriptCon_CompareInt_GreaterThan_17 = true;
   System.Boolean logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_17 = true;
   System.Boolean logic_uScriptCon_CompareInt_EqualTo_17 = true;
   System.Boolean logic_uScriptCon_CompareInt_NotEqualTo_17 = true;
   System.Boolean logic_uScriptCon_CompareInt_LessThanOrEqualTo_17 = true;
   System.Boolean logic_uScriptCon_CompareInt_LessThan_17 = true;
   /// <summary>
   /// Enter path: reads _TintColor from the cached material. Only the color output is used, and the
   /// separate r, g, b and a outputs are discarded.
   /// </summary>
   uScriptAct_MaterialGetColor logic_uScriptAct_MaterialGetColor_uScriptAct_MaterialGetColor_18 = new uScriptAct_MaterialGetColor( );
   UnityEngine.Material logic_uScriptAct_MaterialGetColor_material_18 = default(UnityEngine.Material);
   System.String logic_uScriptAct_MaterialGetColor_name_18 = @"_TintColor";
   UnityEngine.Color logic_uScriptAct_MaterialGetColor_color_18 = default(UnityEngine.Color);
   System.Single logic_uScriptAct_MaterialGetColor_r_18;
   System.Single logic_uScriptAct_MaterialGetColor_g_18;
   System.Single logic_uScriptAct_MaterialGetColor_b_18;
   System.Single logic_uScriptAct_MaterialGetColor_a_18;
   System.Boolean logic_uScriptAct_MaterialGetColor_Out_18 = true;
   /// <summary>
   /// Fetches material index 0 of Particles once, at start. The material color and name outputs are
   /// not used.
   /// </summary>
   uScriptAct_GetGameObjectMaterial logic_uScriptAct_GetGameObjectMaterial_uScriptAct_GetGameObjectMaterial_19 = new uScriptAct_GetGameObjectMaterial( );
   UnityEngine.GameObject logic_uScriptAct_GetGameObjectMaterial_Target_19 = default(UnityEngine.GameObject);
   System.Int32 logic_uScriptAct_GetGameObjectMaterial_MaterialIndex_19 = (int) 0;
   UnityEngine.Material logic_uScriptAct_GetGameObjectMaterial_targetMaterial_19 = default(UnityEngine.Material);
   UnityEngine.Color logic_uScriptAct_GetGameObjectMaterial_materialColor_19 = default(UnityEngine.Color);
   System.String logic_uScriptAct_GetGameObjectMaterial_materialName_19;
   System.Boolean logic_uScriptAct_GetGameObjectMaterial_Out_19 = true;
   /// <summary>
   /// Master object whose uScript_Global start events were hooked. A null value makes
   /// SyncEventListeners try again on its next call.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_Instance_20 = default(UnityEngine.GameObject);
   /// <summary>
   /// Exit path: reads _TintColor from the cached material, like node 18 does on the enter path.
   /// </summary>
   uScriptAct_MaterialGetColor logic_uScriptAct_MaterialGetColor_uScriptAct_MaterialGetColor_25 = new uScriptAct_MaterialGetColor( );
   UnityEngine.Material logic_uScriptAct_MaterialGetColor_material_25 = default(UnityEngine.Material);
   System.String logic_uScriptAct_MaterialGetColor_name_25 = @"_TintColor";
   UnityEngine.Color logic_uScriptAct_MaterialGetColor_color_25 = default(UnityEngine.Color);
   System.Single logic_uScriptAct_MaterialGetColor_r_25;
   System.Single logic_uScriptAct_MaterialGetColor_g_25;
   System.Single logic_uScriptAct_MaterialGetColor_b_25;
   System.Single logic_uScriptAct_MaterialGetColor_a_25;
   System.Boolean logic_uScriptAct_MaterialGetColor_Out_25 = true;
   /// <summary>
   /// Writes the moving color to _TintColor on every Interpolating output of either fade.
   /// </summary>
   uScriptAct_MaterialSetColor logic_uScriptAct_MaterialSetColor_uScriptAct_MaterialSetColor_27 = new uScriptAct_MaterialSetColor( );
   UnityEngine.Material logic_uScriptAct_MaterialSetColor_material_27 = default(UnityEngine.Material);
   System.String logic_uScriptAct_MaterialSetColor_name_27 = @"_TintColor";
   UnityEngine.Color logic_uScriptAct_MaterialSetColor_color_27 = UnityEngine.Color.black;
   System.Boolean logic_uScriptAct_MaterialSetColor_Out_27 = true;
   /// <summary>
   /// Its fixed color equals endValue_3, and it is written when fade 2 reports Finished.
   /// </summary>
   uScriptAct_MaterialSetColor logic_uScriptAct_MaterialSetColor_uScriptAct_MaterialSetColor_30 = new uScriptAct_MaterialSetColor( );
   UnityEngine.Material logic_uScriptAct_MaterialSetColor_material_30 = default(UnityEngine.Material);
   System.String logic_uScriptAct_MaterialSetColor_name_30 = @"_TintColor";
   UnityEngine.Color logic_uScriptAct_MaterialSetColor_color_30 = new Color(1.0f, 1.0f, 1.0f, 0.5019608f);
   System.Boolean logic_uScriptAct_MaterialSetColor_Out_30 = true;
   /// <summary>
   /// Its fixed color equals endValue_2 (alpha 0), and it is written when fade 1 reports Finished.
   /// </summary>
   uScriptAct_MaterialSetColor logic_uScriptAct_MaterialSetColor_uScriptAct_MaterialSetColor_32 = new uScriptAct_MaterialSetColor( );
   UnityEngine.Material logic_uScriptAct_MaterialSetColor_material_32 = default(UnityEngine.Material);
   System.String logic_uScriptAct_MaterialSetColor_name_32 = @"_TintColor";
   UnityEngine.Color logic_uScriptAct_MaterialSetColor_color_32 = new Color(1.0f, 1.0f, 1.0f, 0.0f);
   System.Boolean logic_uScriptAct_MaterialSetColor_Out_32 = true;
   /// <summary>
   /// Last GameObject reported by any trigger event. All three trigger handlers write it before
   /// they relay.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_1 = default(UnityEngine.GameObject);
   /// <summary>
   /// Copied onto uScript_Triggers.TimesToTrigger each time the trigger hooks are set up.
   /// </summary>
   System.Int32 event_UnityEngine_GameObject_TimesToTrigger_1 = (int) 0;
   /// <summary>
   /// Checks Particles once, when the start event fires, and only IsNotNull continues the chain.
   /// </summary>
   uScriptCon_IsNull logic_uScriptCon_IsNull_uScriptCon_IsNull_77 = new uScriptCon_IsNull( );
   UnityEngine.GameObject[] logic_uScriptCon_IsNull_Target_77 = new UnityEngine.GameObject[] {};
   System.Boolean logic_uScriptCon_IsNull_IsNull_77 = true;
   System.Boolean logic_uScriptCon_IsNull_IsNotNull_77 = true;
   /// <summary>
   /// Its True input sets local_SnowExist through the Target output.
   /// </summary>
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_81 = new uScriptAct_SetBool( );
   System.Boolean logic_uScriptAct_SetBool_Target_81 = (bool) false;
   System.Boolean logic_uScriptAct_SetBool_Out_81 = true;
   System.Boolean logic_uScriptAct_SetBool_SetTrue_81 = true;
   System.Boolean logic_uScriptAct_SetBool_SetFalse_81 = true;
   /// <summary>
   /// Enter-path gate on local_SnowExist, where only the True output continues.
   /// </summary>
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85 = new uScriptCon_CompareBool( );
   System.Boolean logic_uScriptCon_CompareBool_Bool_85;
   System.Boolean logic_uScriptCon_CompareBool_True_85 = true;
   System.Boolean logic_uScriptCon_CompareBool_False_85 = true;
   /// <summary>
   /// Exit-path gate on local_SnowExist, where only the True output continues.
   /// </summary>
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_91 = new uScriptCon_CompareBool( );
   System.Boolean logic_uScriptCon_CompareBool_Bool_91;
   System.Boolean logic_uScriptCon_CompareBool_True_91 = true;
   System.Boolean logic_uScriptCon_CompareBool_False_91 = true;
   /// <summary>
   /// Staging value for the write on the enter path. It holds the latest AddInt result until
   /// Set_Refresh pushes it, while readers always go back to the component through Get_Refresh.
   /// </summary>
   System.Int32 property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_12 = default(System.Int32);
   /// <summary>
   /// Reads triggerCount from the TriggerCount component on Trigger on every call. It returns 0
   /// when that component is missing, so an enter then adds to 0.
   /// </summary>
   System.Int32 property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_12_Get_Refresh()
   {
      TriggerCount tc = Trigger.GetComponent<TriggerCount>();
      if (null != tc)
      {
         return tc.triggerCount;
      }
      else
         return 0;
   }
   
   /// <summary>
   /// Pushes the staging field into TriggerCount. Without the component the new value is dropped,
   /// and the next read returns 0 again.
   /// </summary>
   void property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_12_Set_Refresh()
   {
      TriggerCount tc = Trigger.GetComponent<TriggerCount>();
      if (null != tc)
      {
         tc.triggerCount = property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_12;
      }
   }
   
   /// <summary>
   /// This pair reads and writes the same TriggerCount component as the _12 pair, so enters and
   /// exits share one counter. The exit path and Relay_In_16 use this pair.
   /// </summary>
   System.Int32 property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_15 = default(System.Int32);
   System.Int32 property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_15_Get_Refresh()
   {
      TriggerCount tc = Trigger.GetComponent<TriggerCount>();
      if (null != tc)
      {
         return tc.triggerCount;
      }
      else
         return 0;
   }
   
   void property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_15_Set_Refresh()
   {
      TriggerCount tc = Trigger.GetComponent<TriggerCount>();
      if (null != tc)
      {
         tc.triggerCount = property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_15;
      }
   }
   
   /// <summary>
   /// Public input. It is checked for null and its material is cached only when the start event
   /// fires, so assigning a different object later does not change which material gets tinted.
   /// </summary>
   public GameObject Particles = default(GameObject);
   GameObject Particles_previous;
   /// <summary>
   /// Holds the TriggerCount component that stores the count. The component is looked up again at
   /// every read and write, not cached.
   /// </summary>
   public GameObject Trigger = default(GameObject);
   GameObject Trigger_previous;
   /// <summary>
   /// Called from Start, and the only place that assigns owner_Connection_0. It hooks the master's
   /// start events, then makes sure the owner has a uScript_Triggers component, sets its
   /// TimesToTrigger and attaches the three trigger handlers.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      if ((UnityEngine.Object)Particles_previous != (UnityEngine.Object)Particles || m_RegisteredForEvents == false)
      {
         Particles_previous = Particles;
      }
      if ((UnityEngine.Object)Trigger_previous != (UnityEngine.Object)Trigger || m_RegisteredForEvents == false)
      {
         Trigger_previous = Trigger;
      }
      // Passes when the owner is still null or the flag is false. If OnEnable has already raised
      // the flag, only the null owner lets this block run, so the trigger handlers are attached
      // here once.
      if (null == owner_Connection_0 || m_RegisteredForEvents == false)
      {
         owner_Connection_0 = parentGameObject;
         if (null != owner_Connection_0)
         {
            // GetComponent followed by AddComponent when nothing is found, so the event source is
            // created on the parent if it does not have one.
            uScript_Triggers component = (uScript_Triggers) owner_Connection_0.GetComponent(typeof(uScript_Triggers));
            if (null == component)
            {
               component = (uScript_Triggers) owner_Connection_0.AddComponent(typeof(uScript_Triggers));
            }
            if (null != component)
            {
               component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
            }
         }
         if (null != owner_Connection_0)
         {
            uScript_Triggers component = (uScript_Triggers) owner_Connection_0.GetComponent(typeof(uScript_Triggers));
            if (null == component)
            {
               component = (uScript_Triggers) owner_Connection_0.AddComponent(typeof(uScript_Triggers));
            }
            if (null != component)
            {
               // Attached with +=. UnregisterEventListeners removes these same three handler
               // delegates on disable.
               component.OnEnterTrigger += new uScript_Triggers.uScriptEventHandler(Instance_OnEnterTrigger_1);
               component.OnExitTrigger += new uScript_Triggers.uScriptEventHandler(Instance_OnExitTrigger_1);
               component.WhileInsideTrigger += new uScript_Triggers.uScriptEventHandler(Instance_WhileInsideTrigger_1);
            }
         }
      }
   }
   
   /// <summary>
   /// Called from OnEnable. Unlike SyncUnityHooks it never assigns owner_Connection_0, so it
   /// attaches trigger handlers only once Start has set the owner, which means on a re-enable after
   /// OnDisable has cleared the flag.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ((UnityEngine.Object)Particles_previous != (UnityEngine.Object)Particles || m_RegisteredForEvents == false)
      {
         Particles_previous = Particles;
      }
      if ((UnityEngine.Object)Trigger_previous != (UnityEngine.Object)Trigger || m_RegisteredForEvents == false)
      {
         Trigger_previous = Trigger;
      }
      // On a first enable the owner is still null and this block is skipped, so at that point only
      // the master's start events get hooked, through SyncEventListeners.
      if (m_RegisteredForEvents == false && null != owner_Connection_0)
      {
         uScript_Triggers component1 = (uScript_Triggers) owner_Connection_0.GetComponent(typeof(uScript_Triggers));
         if (null == component1)
         {
            component1 = (uScript_Triggers) owner_Connection_0.AddComponent(typeof(uScript_Triggers));
         }
         if (null != component1)
         {
            component1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
         }
      }
      if (m_RegisteredForEvents == false && null != owner_Connection_0)
      {
         uScript_Triggers component2 = (uScript_Triggers) owner_Connection_0.GetComponent(typeof(uScript_Triggers));
         if (null == component2)
         {
            component2 = (uScript_Triggers) owner_Connection_0.AddComponent(typeof(uScript_Triggers));
         }
         if (null != component2)
         {
            component2.OnEnterTrigger += new uScript_Triggers.uScriptEventHandler(Instance_OnEnterTrigger_1);
            component2.OnExitTrigger += new uScript_Triggers.uScriptEventHandler(Instance_OnExitTrigger_1);
            component2.WhileInsideTrigger += new uScript_Triggers.uScriptEventHandler(Instance_WhileInsideTrigger_1);
         }
      }
   }
   
   /// <summary>
   /// Called from both hook methods and from every Update. While no master is found it keeps
   /// retrying, and once a master is hooked and the flag is true it does nothing.
   /// </summary>
   private void SyncEventListeners()
   {
      if (null == event_UnityEngine_GameObject_Instance_20 || m_RegisteredForEvents == false)
      {
         // LatestMaster is read each time this block runs, so after a re-enable the listeners
         // attach to whichever master is latest at that time.
         event_UnityEngine_GameObject_Instance_20 = uScript_MasterComponent.LatestMaster;
         if (null != event_UnityEngine_GameObject_Instance_20)
         {
            uScript_Global component1 = (uScript_Global) event_UnityEngine_GameObject_Instance_20.GetComponent(typeof(uScript_Global));
            if (null == component1)
            {
               component1 = (uScript_Global) event_UnityEngine_GameObject_Instance_20.AddComponent(typeof(uScript_Global));
            }
            if (null != component1)
            {
               // The start event leads to Relay_In_77, which runs the Particles null check and
               // caches the material.
               component1.uScriptStart += new uScript_Global.uScriptEventHandler(Instance_uScriptStart_20);
               component1.uScriptLateStart += new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_20);
            }
         }
      }
   }
   
   /// <summary>
   /// Removes the delegates added by the sync methods. It only fetches components and never adds
   /// them. Both object references are kept: the owner is reused on the next OnEnable, and the
   /// master is looked up again because the flag will be false.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if (null != owner_Connection_0)
      {
         uScript_Triggers component = (uScript_Triggers) owner_Connection_0.GetComponent(typeof(uScript_Triggers));
         if (null != component)
         {
            component.OnEnterTrigger -= new uScript_Triggers.uScriptEventHandler(Instance_OnEnterTrigger_1);
            component.OnExitTrigger -= new uScript_Triggers.uScriptEventHandler(Instance_OnExitTrigger_1);
            component.WhileInsideTrigger -= new uScript_Triggers.uScriptEventHandler(Instance_WhileInsideTrigger_1);
         }
      }
      if (null != event_UnityEngine_GameObject_Instance_20)
      {
         uScript_Global component = (uScript_Global) event_UnityEngine_GameObject_Instance_20.GetComponent(typeof(uScript_Global));
         if (null != component)
         {
            component.uScriptStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptStart_20);
            component.uScriptLateStart -= new uScript_Global.uScriptEventHandler(Instance_uScriptLateStart_20);
         }
      }
   }
   
   /// <summary>
   /// Records the owner for the trigger hookup and hands g to every node instance. If this runs
   /// after Start, trigger events never get hooked, because only SyncUnityHooks copies
   /// parentGameObject into owner_Connection_0.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
      logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.SetParent(g);
      logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.SetParent(g);
      logic_uScriptAct_SetColor_uScriptAct_SetColor_4.SetParent(g);
      logic_uScriptAct_SetColor_uScriptAct_SetColor_10.SetParent(g);
      logic_uScriptAct_AddInt_uScriptAct_AddInt_13.SetParent(g);
      logic_uScriptAct_AddInt_uScriptAct_AddInt_14.SetParent(g);
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_16.SetParent(g);
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_17.SetParent(g);
      logic_uScriptAct_MaterialGetColor_uScriptAct_MaterialGetColor_18.SetParent(g);
      logic_uScriptAct_GetGameObjectMaterial_uScriptAct_GetGameObjectMaterial_19.SetParent(g);
      logic_uScriptAct_MaterialGetColor_uScriptAct_MaterialGetColor_25.SetParent(g);
      logic_uScriptAct_MaterialSetColor_uScriptAct_MaterialSetColor_27.SetParent(g);
      logic_uScriptAct_MaterialSetColor_uScriptAct_MaterialSetColor_30.SetParent(g);
      logic_uScriptAct_MaterialSetColor_uScriptAct_MaterialSetColor_32.SetParent(g);
      logic_uScriptCon_IsNull_uScriptCon_IsNull_77.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_81.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_91.SetParent(g);
   }
   
   public void Awake()
   {
   }
   
   /// <summary>
   /// The flag is raised only after SyncUnityHooks, so that call still sees the state left by
   /// OnEnable or by construction, and later sync calls skip work that is already done.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// The flag is raised after RegisterForUnityHooks, which needs it false to resubscribe after an
   /// OnDisable.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Clearing the flag makes the next OnEnable reattach the trigger handlers and makes
   /// SyncEventListeners look up the master again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Each frame retries the master hookup, then steps each fade whose Driven flag is set. Both
   /// fades can be stepped in the same frame, and the later one's value is left in
   /// local_MaterialColor.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      if (logic_uScriptAct_InterpolateColorLinearSmooth_Driven_2 == true)
      {
         Relay_Driven_2();
      }
      if (logic_uScriptAct_InterpolateColorLinearSmooth_Driven_3 == true)
      {
         Relay_Driven_3();
      }
   }
   public void OnDestroy()
   {
   }
   
   void Instance_OnEnterTrigger_1(object o, uScript_Triggers.TriggerEventArgs e)
   {
      // Records the reporting object, then starts the enter chain that adjusts the count.
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnEnterTrigger_1();
   }
   
   void Instance_OnExitTrigger_1(object o, uScript_Triggers.TriggerEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_OnExitTrigger_1();
   }
   
   void Instance_WhileInsideTrigger_1(object o, uScript_Triggers.TriggerEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
      Relay_WhileInsideTrigger_1();
   }
   
   /// <summary>
   /// Fires once per master start and runs the Particles check that enables the fades.
   /// </summary>
   void Instance_uScriptStart_20(object o, System.EventArgs e)
   {
      Relay_uScriptStart_20();
   }
   
   void Instance_uScriptLateStart_20(object o, System.EventArgs e)
   {
      Relay_uScriptLateStart_20();
   }
   
   /// <summary>
   /// Enter chain: Relay_In_13 changes the count, Relay_In_85 checks the snow flag, Relay_In_17
   /// compares the count with 1, Relay_In_18 reads the tint, Relay_In_4 stores it as the start
   /// color, and Relay_Stop_3 stops fade 2, beginning fade 1 if node 3 reports Stopped.
   /// </summary>
   void Relay_OnEnterTrigger_1()
   {
      Relay_In_13();
   }
   
   /// <summary>
   /// Exit chain: Relay_In_14 changes the count, Relay_In_91 checks the snow flag, Relay_In_16
   /// compares the count with 0, Relay_In_25 reads the tint, Relay_In_10 stores it as the start
   /// color, and Relay_Stop_2 stops fade 1, beginning fade 2 if node 2 reports Stopped.
   /// </summary>
   void Relay_OnExitTrigger_1()
   {
      Relay_In_14();
   }
   
   void Relay_WhileInsideTrigger_1()
   {
   }
   
   /// <summary>
   /// Begins fade 1 from local_StartColor and marks it driven so Update keeps stepping it. It takes
   /// the first value into local_MaterialColor, then follows the outputs the node reports: Stopped
   /// begins fade 2, Interpolating writes local_MaterialColor to _TintColor, and Finished writes
   /// the fixed alpha-0 color.
   /// </summary>
   void Relay_Begin_2()
   {
      logic_uScriptAct_InterpolateColorLinearSmooth_startValue_2 = ((UnityEngine.Color)(local_StartColor_UnityEngine_Color));
      {
         logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Begin(logic_uScriptAct_InterpolateColorLinearSmooth_startValue_2, logic_uScriptAct_InterpolateColorLinearSmooth_endValue_2, logic_uScriptAct_InterpolateColorLinearSmooth_time_2, (uScript_Lerper.LoopType) logic_uScriptAct_InterpolateColorLinearSmooth_loopType_2, logic_uScriptAct_InterpolateColorLinearSmooth_loopDelay_2, logic_uScriptAct_InterpolateColorLinearSmooth_smooth_2, logic_uScriptAct_InterpolateColorLinearSmooth_loopCount_2, out logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_2);
         logic_uScriptAct_InterpolateColorLinearSmooth_Driven_2 = true;
      }
      local_MaterialColor_UnityEngine_Color = ((UnityEngine.Color)(logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_2));
      {
         // All three outputs are read into locals before any branch runs. Relay_Begin_3 can call
         // back into Relay_Begin_2 and change node 2, and reading first keeps that from changing
         // which later branches fire in this call.
         bool test_0 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Stopped;
         bool test_1 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Interpolating;
         bool test_2 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Finished;
         if (test_0 == true)
         {
            Relay_Begin_3();
         }
         if (test_1 == true)
         {
            Relay_In_27();
         }
         if (test_2 == true)
         {
            Relay_In_32();
         }
      }
   }
   
   /// <summary>
   /// Reached on the exit path through Relay_In_10. It passes the same settings as Begin and still
   /// sets Driven_2 true, so Update keeps polling node 2 until Driven() returns false.
   /// </summary>
   void Relay_Stop_2()
   {
      logic_uScriptAct_InterpolateColorLinearSmooth_startValue_2 = ((UnityEngine.Color)(local_StartColor_UnityEngine_Color));
      {
         logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Stop(logic_uScriptAct_InterpolateColorLinearSmooth_startValue_2, logic_uScriptAct_InterpolateColorLinearSmooth_endValue_2, logic_uScriptAct_InterpolateColorLinearSmooth_time_2, (uScript_Lerper.LoopType) logic_uScriptAct_InterpolateColorLinearSmooth_loopType_2, logic_uScriptAct_InterpolateColorLinearSmooth_loopDelay_2, logic_uScriptAct_InterpolateColorLinearSmooth_smooth_2, logic_uScriptAct_InterpolateColorLinearSmooth_loopCount_2, out logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_2);
         logic_uScriptAct_InterpolateColorLinearSmooth_Driven_2 = true;
      }
      local_MaterialColor_UnityEngine_Color = ((UnityEngine.Color)(logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_2));
      {
         bool test_0 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Stopped;
         bool test_1 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Interpolating;
         bool test_2 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Finished;
         if (test_0 == true)
         {
            Relay_Begin_3();
         }
         if (test_1 == true)
         {
            Relay_In_27();
         }
         if (test_2 == true)
         {
            Relay_In_32();
         }
      }
   }
   
   /// <summary>
   /// The same wiring as Relay_Begin_2 and Relay_Stop_2, with Resume as the node call.
   /// </summary>
   void Relay_Resume_2()
   {
      logic_uScriptAct_InterpolateColorLinearSmooth_startValue_2 = ((UnityEngine.Color)(local_StartColor_UnityEngine_Color));
      {
         logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Resume(logic_uScriptAct_InterpolateColorLinearSmooth_startValue_2, logic_uScriptAct_InterpolateColorLinearSmooth_endValue_2, logic_uScriptAct_InterpolateColorLinearSmooth_time_2, (uScript_Lerper.LoopType) logic_uScriptAct_InterpolateColorLinearSmooth_loopType_2, logic_uScriptAct_InterpolateColorLinearSmooth_loopDelay_2, logic_uScriptAct_InterpolateColorLinearSmooth_smooth_2, logic_uScriptAct_InterpolateColorLinearSmooth_loopCount_2, out logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_2);
         logic_uScriptAct_InterpolateColorLinearSmooth_Driven_2 = true;
      }
      local_MaterialColor_UnityEngine_Color = ((UnityEngine.Color)(logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_2));
      {
         bool test_0 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Stopped;
         bool test_1 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Interpolating;
         bool test_2 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Finished;
         if (test_0 == true)
         {
            Relay_Begin_3();
         }
         if (test_1 == true)
         {
            Relay_In_27();
         }
         if (test_2 == true)
         {
            Relay_In_32();
         }
      }
   }
   
   /// <summary>
   /// Per-frame step called from Update. The return value of Driven() replaces Driven_2, so a false
   /// result stops Update from calling this until Begin, Stop or Resume sets the flag again. On
   /// false no output fires, and local_MaterialColor keeps its last value.
   /// </summary>
   void Relay_Driven_2()
   {
      logic_uScriptAct_InterpolateColorLinearSmooth_startValue_2 = ((UnityEngine.Color)(local_StartColor_UnityEngine_Color));
      {
         logic_uScriptAct_InterpolateColorLinearSmooth_Driven_2 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Driven(out logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_2);
      }
      if (logic_uScriptAct_InterpolateColorLinearSmooth_Driven_2 == true)
      {
         local_MaterialColor_UnityEngine_Color = ((UnityEngine.Color)(logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_2));
         {
            bool test_0 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Stopped;
            bool test_1 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Interpolating;
            bool test_2 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_2.Finished;
            if (test_0 == true)
            {
               Relay_Begin_3();
            }
            if (test_1 == true)
            {
               Relay_In_27();
            }
            if (test_2 == true)
            {
               Relay_In_32();
            }
         }
      }
   }
   
   /// <summary>
   /// Begins fade 2 toward alpha 0.5019608 from local_StartColor. Its Stopped output begins fade 1
   /// and its Finished output writes the fixed color through Relay_In_30, so the two fade nodes are
   /// wired to start each other when one reports Stopped.
   /// </summary>
   void Relay_Begin_3()
   {
      logic_uScriptAct_InterpolateColorLinearSmooth_startValue_3 = ((UnityEngine.Color)(local_StartColor_UnityEngine_Color));
      {
         logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Begin(logic_uScriptAct_InterpolateColorLinearSmooth_startValue_3, logic_uScriptAct_InterpolateColorLinearSmooth_endValue_3, logic_uScriptAct_InterpolateColorLinearSmooth_time_3, (uScript_Lerper.LoopType) logic_uScriptAct_InterpolateColorLinearSmooth_loopType_3, logic_uScriptAct_InterpolateColorLinearSmooth_loopDelay_3, logic_uScriptAct_InterpolateColorLinearSmooth_smooth_3, logic_uScriptAct_InterpolateColorLinearSmooth_loopCount_3, out logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_3);
         logic_uScriptAct_InterpolateColorLinearSmooth_Driven_3 = true;
      }
      local_MaterialColor_UnityEngine_Color = ((UnityEngine.Color)(logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_3));
      {
         bool test_0 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Stopped;
         bool test_1 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Interpolating;
         bool test_2 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Finished;
         if (test_0 == true)
         {
            Relay_Begin_2();
         }
         if (test_1 == true)
         {
            Relay_In_27();
         }
         if (test_2 == true)
         {
            Relay_In_30();
         }
      }
   }
   
   /// <summary>
   /// Reached on the enter path through Relay_In_4. If node 3 then reports Stopped, fade 1 begins
   /// from the start color Relay_In_4 just stored.
   /// </summary>
   void Relay_Stop_3()
   {
      logic_uScriptAct_InterpolateColorLinearSmooth_startValue_3 = ((UnityEngine.Color)(local_StartColor_UnityEngine_Color));
      {
         logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Stop(logic_uScriptAct_InterpolateColorLinearSmooth_startValue_3, logic_uScriptAct_InterpolateColorLinearSmooth_endValue_3, logic_uScriptAct_InterpolateColorLinearSmooth_time_3, (uScript_Lerper.LoopType) logic_uScriptAct_InterpolateColorLinearSmooth_loopType_3, logic_uScriptAct_InterpolateColorLinearSmooth_loopDelay_3, logic_uScriptAct_InterpolateColorLinearSmooth_smooth_3, logic_uScriptAct_InterpolateColorLinearSmooth_loopCount_3, out logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_3);
         logic_uScriptAct_InterpolateColorLinearSmooth_Driven_3 = true;
      }
      local_MaterialColor_UnityEngine_Color = ((UnityEngine.Color)(logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_3));
      {
         bool test_0 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Stopped;
         bool test_1 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Interpolating;
         bool test_2 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Finished;
         if (test_0 == true)
         {
            Relay_Begin_2();
         }
         if (test_1 == true)
         {
            Relay_In_27();
         }
         if (test_2 == true)
         {
            Relay_In_30();
         }
      }
   }
   
   /// <summary>
   /// The same wiring as Relay_Begin_3 and Relay_Stop_3, with Resume as the node call.
   /// </summary>
   void Relay_Resume_3()
   {
      logic_uScriptAct_InterpolateColorLinearSmooth_startValue_3 = ((UnityEngine.Color)(local_StartColor_UnityEngine_Color));
      {
         logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Resume(logic_uScriptAct_InterpolateColorLinearSmooth_startValue_3, logic_uScriptAct_InterpolateColorLinearSmooth_endValue_3, logic_uScriptAct_InterpolateColorLinearSmooth_time_3, (uScript_Lerper.LoopType) logic_uScriptAct_InterpolateColorLinearSmooth_loopType_3, logic_uScriptAct_InterpolateColorLinearSmooth_loopDelay_3, logic_uScriptAct_InterpolateColorLinearSmooth_smooth_3, logic_uScriptAct_InterpolateColorLinearSmooth_loopCount_3, out logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_3);
         logic_uScriptAct_InterpolateColorLinearSmooth_Driven_3 = true;
      }
      local_MaterialColor_UnityEngine_Color = ((UnityEngine.Color)(logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_3));
      {
         bool test_0 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Stopped;
         bool test_1 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Interpolating;
         bool test_2 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Finished;
         if (test_0 == true)
         {
            Relay_Begin_2();
         }
         if (test_1 == true)
         {
            Relay_In_27();
         }
         if (test_2 == true)
         {
            Relay_In_30();
         }
      }
   }
   
   /// <summary>
   /// Per-frame step for fade 2. It follows the same rule as Relay_Driven_2, but its outputs lead
   /// to Relay_Begin_2 and Relay_In_30.
   /// </summary>
   void Relay_Driven_3()
   {
      logic_uScriptAct_InterpolateColorLinearSmooth_startValue_3 = ((UnityEngine.Color)(local_StartColor_UnityEngine_Color));
      {
         logic_uScriptAct_InterpolateColorLinearSmooth_Driven_3 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Driven(out logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_3);
      }
      if (logic_uScriptAct_InterpolateColorLinearSmooth_Driven_3 == true)
      {
         local_MaterialColor_UnityEngine_Color = ((UnityEngine.Color)(logic_uScriptAct_InterpolateColorLinearSmooth_currentValue_3));
         {
            bool test_0 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Stopped;
            bool test_1 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Interpolating;
            bool test_2 = logic_uScriptAct_InterpolateColorLinearSmooth_uScriptAct_InterpolateColorLinearSmooth_3.Finished;
            if (test_0 == true)
            {
               Relay_Begin_2();
            }
            if (test_1 == true)
            {
               Relay_In_27();
            }
            if (test_2 == true)
            {
               Relay_In_30();
            }
         }
      }
   }
   
   /// <summary>
   /// Copies the tint just read from the material into local_StartColor and then stops fade 2.
   /// Because of that, fade 1 starts from the tint on screen and not from local_StartColor's
   /// initial opaque white.
   /// </summary>
   void Relay_In_4()
   {
      logic_uScriptAct_SetColor_Value_4 = ((UnityEngine.Color)(local_MaterialColor_UnityEngine_Color));
      {
         logic_uScriptAct_SetColor_uScriptAct_SetColor_4.In(logic_uScriptAct_SetColor_Value_4, out logic_uScriptAct_SetColor_TargetColor_4);
         local_StartColor_UnityEngine_Color = ((UnityEngine.Color)(logic_uScriptAct_SetColor_TargetColor_4));
      }
      {
         bool test_0 = logic_uScriptAct_SetColor_uScriptAct_SetColor_4.Out;
         if (test_0 == true)
         {
            Relay_Stop_3();
         }
      }
   }
   
   /// <summary>
   /// Exit-path mirror of Relay_In_4. It stores the current tint as the start color, then stops
   /// fade 1 so that fade 2 can begin from that tint.
   /// </summary>
   void Relay_In_10()
   {
      logic_uScriptAct_SetColor_Value_10 = ((UnityEngine.Color)(local_MaterialColor_UnityEngine_Color));
      {
         logic_uScriptAct_SetColor_uScriptAct_SetColor_10.In(logic_uScriptAct_SetColor_Value_10, out logic_uScriptAct_SetColor_TargetColor_10);
         local_StartColor_UnityEngine_Color = ((UnityEngine.Color)(logic_uScriptAct_SetColor_TargetColor_10));
      }
      {
         bool test_0 = logic_uScriptAct_SetColor_uScriptAct_SetColor_10.Out;
         if (test_0 == true)
         {
            Relay_Stop_2();
         }
      }
   }
   
   /// <summary>
   /// Builds A as a one-element array holding the current count, runs AddInt with B of {1}, and
   /// writes IntResult back through the setter before the snow flag is tested. For example, if the
   /// node sums, a count of 0 becomes 1, which is the value Relay_In_17 looks for.
   /// </summary>
   void Relay_In_13()
   {
      {
         {
            System.Collections.Generic.List<System.Int32> list = new System.Collections.Generic.List<System.Int32>();
            list.Add(((int)(property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_12_Get_Refresh())));
            logic_uScriptAct_AddInt_A_13 = list.ToArray();
         }
         logic_uScriptAct_AddInt_uScriptAct_AddInt_13.In(logic_uScriptAct_AddInt_A_13, logic_uScriptAct_AddInt_B_13, out logic_uScriptAct_AddInt_IntResult_13, out logic_uScriptAct_AddInt_FloatResult_13);
         property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_12 = ((System.Int32)(logic_uScriptAct_AddInt_IntResult_13));
         property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_12_Set_Refresh();
      }
      {
         bool test_0 = logic_uScriptAct_AddInt_uScriptAct_AddInt_13.Out;
         if (test_0 == true)
         {
            Relay_In_85();
         }
      }
   }
   
   /// <summary>
   /// Mirror of Relay_In_13 with B of {-1}. For example, if the node sums, one object inside (count
   /// 1) leaves 0 after an exit. Without a TriggerCount on Trigger the write is dropped, and
   /// Relay_In_16 then reads 0 on every exit.
   /// </summary>
   void Relay_In_14()
   {
      {
         {
            System.Collections.Generic.List<System.Int32> list = new System.Collections.Generic.List<System.Int32>();
            list.Add(((int)(property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_15_Get_Refresh())));
            logic_uScriptAct_AddInt_A_14 = list.ToArray();
         }
         logic_uScriptAct_AddInt_uScriptAct_AddInt_14.In(logic_uScriptAct_AddInt_A_14, logic_uScriptAct_AddInt_B_14, out logic_uScriptAct_AddInt_IntResult_14, out logic_uScriptAct_AddInt_FloatResult_14);
         property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_15 = ((System.Int32)(logic_uScriptAct_AddInt_IntResult_14));
         property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_15_Set_Refresh();
      }
      {
         bool test_0 = logic_uScriptAct_AddInt_uScriptAct_AddInt_14.Out;
         if (test_0 == true)
         {
            Relay_In_91();
         }
      }
   }
   
   /// <summary>
   /// Reads the count again from the component instead of using IntResult_14, so it sees what the
   /// setter actually stored. Only EqualTo (a count of 0) continues, and every other outcome ends
   /// the chain here.
   /// </summary>
   void Relay_In_16()
   {
      logic_uScriptCon_CompareInt_A_16 = property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_15_Get_Refresh();
      {
         logic_uScriptCon_CompareInt_uScriptCon_CompareInt_16.In(logic_uScriptCon_CompareInt_A_16, logic_uScriptCon_CompareInt_B_16);
      }
      {
         bool test_0 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_16.EqualTo;
         if (test_0 == true)
         {
            Relay_In_25();
         }
      }
   }
   
   /// <summary>
   /// Only a count of 1 continues. A second object entering raises the count past 1, so it starts
   /// no new fade while the first object's fade is already running.
   /// </summary>
   void Relay_In_17()
   {
      logic_uScriptCon_CompareInt_A_17 = property_triggerCount_Detox_ScriptEditor_Parameter_triggerCount_12_Get_Refresh();
      {
         logic_uScriptCon_CompareInt_uScriptCon_CompareInt_17.In(logic_uScriptCon_CompareInt_A_17, logic_uScriptCon_CompareInt_B_17);
      }
      {
         bool test_0 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_17.EqualTo;
         if (test_0 == true)
         {
            Relay_In_18();
         }
      }
   }
   
   /// <summary>
   /// Loads the current _TintColor of the cached material into local_MaterialColor, so the fade
   /// that follows starts from the real tint.
   /// </summary>
   void Relay_In_18()
   {
      logic_uScriptAct_MaterialGetColor_material_18 = ((UnityEngine.Material)(local_Material_UnityEngine_Material));
      {
         logic_uScriptAct_MaterialGetColor_uScriptAct_MaterialGetColor_18.In(logic_uScriptAct_MaterialGetColor_material_18, logic_uScriptAct_MaterialGetColor_name_18, out logic_uScriptAct_MaterialGetColor_color_18, out logic_uScriptAct_MaterialGetColor_r_18, out logic_uScriptAct_MaterialGetColor_g_18, out logic_uScriptAct_MaterialGetColor_b_18, out logic_uScriptAct_MaterialGetColor_a_18);
         local_MaterialColor_UnityEngine_Color = ((UnityEngine.Color)(logic_uScriptAct_MaterialGetColor_color_18));
      }
      {
         bool test_0 = logic_uScriptAct_MaterialGetColor_uScriptAct_MaterialGetColor_18.Out;
         if (test_0 == true)
         {
            Relay_In_4();
         }
      }
   }
   
   /// <summary>
   /// Caches material index 0 of Particles. Relay_True_81 runs only when the node reports Out, and
   /// only then can trigger traffic start fades.
   /// </summary>
   void Relay_In_19()
   {
      if ((UnityEngine.Object)Particles_previous != (UnityEngine.Object)Particles || m_RegisteredForEvents == false)
      {
         Particles_previous = Particles;
      }
      logic_uScriptAct_GetGameObjectMaterial_Target_19 = ((UnityEngine.GameObject)(Particles));
      {
         logic_uScriptAct_GetGameObjectMaterial_uScriptAct_GetGameObjectMaterial_19.In(logic_uScriptAct_GetGameObjectMaterial_Target_19, logic_uScriptAct_GetGameObjectMaterial_MaterialIndex_19, out logic_uScriptAct_GetGameObjectMaterial_targetMaterial_19, out logic_uScriptAct_GetGameObjectMaterial_materialColor_19, out logic_uScriptAct_GetGameObjectMaterial_materialName_19);
         local_Material_UnityEngine_Material = ((UnityEngine.Material)(logic_uScriptAct_GetGameObjectMaterial_targetMaterial_19));
      }
      {
         bool test_0 = logic_uScriptAct_GetGameObjectMaterial_uScriptAct_GetGameObjectMaterial_19.Out;
         if (test_0 == true)
         {
            Relay_True_81();
         }
      }
   }
   
   /// <summary>
   /// Start event from the master. It leads into the Particles check in Relay_In_77.
   /// </summary>
   void Relay_uScriptStart_20()
   {
      Relay_In_77();
   }
   
   void Relay_uScriptLateStart_20()
   {
   }
   
   /// <summary>
   /// Exit-path tint read, mirroring Relay_In_18, and it continues to Relay_In_10 only when the
   /// node reports Out.
   /// </summary>
   void Relay_In_25()
   {
      logic_uScriptAct_MaterialGetColor_material_25 = ((UnityEngine.Material)(local_Material_UnityEngine_Material));
      {
         logic_uScriptAct_MaterialGetColor_uScriptAct_MaterialGetColor_25.In(logic_uScriptAct_MaterialGetColor_material_25, logic_uScriptAct_MaterialGetColor_name_25, out logic_uScriptAct_MaterialGetColor_color_25, out logic_uScriptAct_MaterialGetColor_r_25, out logic_uScriptAct_MaterialGetColor_g_25, out logic_uScriptAct_MaterialGetColor_b_25, out logic_uScriptAct_MaterialGetColor_a_25);
         local_MaterialColor_UnityEngine_Color = ((UnityEngine.Color)(logic_uScriptAct_MaterialGetColor_color_25));
      }
      {
         bool test_0 = logic_uScriptAct_MaterialGetColor_uScriptAct_MaterialGetColor_25.Out;
         if (test_0 == true)
         {
            Relay_In_10();
         }
      }
   }
   
   /// <summary>
   /// Called on each Interpolating output of either fade. It writes the shared local_MaterialColor,
   /// so whichever fade updated that field last sets the tint.
   /// </summary>
   void Relay_In_27()
   {
      logic_uScriptAct_MaterialSetColor_material_27 = ((UnityEngine.Material)(local_Material_UnityEngine_Material));
      logic_uScriptAct_MaterialSetColor_color_27 = ((UnityEngine.Color)(local_MaterialColor_UnityEngine_Color));
      {
         logic_uScriptAct_MaterialSetColor_uScriptAct_MaterialSetColor_27.In(logic_uScriptAct_MaterialSetColor_material_27, logic_uScriptAct_MaterialSetColor_name_27, logic_uScriptAct_MaterialSetColor_color_27);
      }
   }
   
   /// <summary>
   /// Written when fade 2 reports Finished, so the tint ends on the configured color and not on the
   /// last interpolated value.
   /// </summary>
   void Relay_In_30()
   {
      logic_uScriptAct_MaterialSetColor_material_30 = ((UnityEngine.Material)(local_Material_UnityEngine_Material));
      {
         logic_uScriptAct_MaterialSetColor_uScriptAct_MaterialSetColor_30.In(logic_uScriptAct_MaterialSetColor_material_30, logic_uScriptAct_MaterialSetColor_name_30, logic_uScriptAct_MaterialSetColor_color_30);
      }
   }
   
   /// <summary>
   /// Written when fade 1 reports Finished, leaving the tint at alpha 0.
   /// </summary>
   void Relay_In_32()
   {
      logic_uScriptAct_MaterialSetColor_material_32 = ((UnityEngine.Material)(local_Material_UnityEngine_Material));
      {
         logic_uScriptAct_MaterialSetColor_uScriptAct_MaterialSetColor_32.In(logic_uScriptAct_MaterialSetColor_material_32, logic_uScriptAct_MaterialSetColor_name_32, logic_uScriptAct_MaterialSetColor_color_32);
      }
   }
   
   /// <summary>
   /// Wraps Particles in a one-element array for the IsNull node. Only IsNotNull continues, so a
   /// null Particles at start leaves the snow flag false and every fade disabled.
   /// </summary>
   void Relay_In_77()
   {
      {
         {
            System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
            if ((UnityEngine.Object)Particles_previous != (UnityEngine.Object)Particles || m_RegisteredForEvents == false)
            {
               Particles_previous = Particles;
            }
            list.Add(Particles);
            logic_uScriptCon_IsNull_Target_77 = list.ToArray();
         }
         logic_uScriptCon_IsNull_uScriptCon_IsNull_77.In(logic_uScriptCon_IsNull_Target_77);
      }
      {
         bool test_0 = logic_uScriptCon_IsNull_uScriptCon_IsNull_77.IsNotNull;
         if (test_0 == true)
         {
            Relay_In_19();
         }
      }
   }
   
   /// <summary>
   /// Raises local_SnowExist through the node's Target output. After that, both trigger paths can
   /// go on to their count checks.
   /// </summary>
   void Relay_True_81()
   {
      {
         logic_uScriptAct_SetBool_uScriptAct_SetBool_81.True(out logic_uScriptAct_SetBool_Target_81);
         local_SnowExist_System_Boolean = ((System.Boolean)(logic_uScriptAct_SetBool_Target_81));
      }
   }
   
   void Relay_False_81()
   {
      {
         logic_uScriptAct_SetBool_uScriptAct_SetBool_81.False(out logic_uScriptAct_SetBool_Target_81);
         local_SnowExist_System_Boolean = ((System.Boolean)(logic_uScriptAct_SetBool_Target_81));
      }
   }
   
   /// <summary>
   /// Enter-path gate. The count has already been written by this point, so with the flag false
   /// only the count changes and no fade starts.
   /// </summary>
   void Relay_In_85()
   {
      logic_uScriptCon_CompareBool_Bool_85 = ((System.Boolean)(local_SnowExist_System_Boolean));
      {
         logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.In(logic_uScriptCon_CompareBool_Bool_85);
      }
      {
         bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.True;
         if (test_0 == true)
         {
            Relay_In_17();
         }
      }
   }
   
   /// <summary>
   /// Exit-path gate, mirroring Relay_In_85. When the flag is true it continues to the comparison
   /// with 0 in Relay_In_16.
   /// </summary>
   void Relay_In_91()
   {
      logic_uScriptCon_CompareBool_Bool_91 = ((System.Boolean)(local_SnowExist_System_Boolean));
      {
         logic_uScriptCon_CompareBool_uScriptCon_CompareBool_91.In(logic_uScriptCon_CompareBool_Bool_91);
      }
      {
         bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_91.True;
         if (test_0 == true)
         {
            Relay_In_16();
         }
      }
   }
}

/*
 * Turns touch drags and presses on on-screen Up and Down buttons into camera commands, and shows
 * or hides a VirtualJoystick object as navigation states change. Touch events from a
 * uScript_HandleFreeTouch component on the parent object lock a cursor locker on begin. On each
 * move they pass the touch delta through a scale node, split it into X and Y, and send these as
 * RotateLeftRight and RotateUpDown. Two component types on the Up and Down objects feed one pair
 * of lockers and MoveForwardBack calls of +1 or -1 while held. The lifecycle methods share
 * m_RegisteredForEvents: subscription blocks run while it is false, and OnDisable unsubscribes and
 * clears it.
 */
using System.Xml.Serialization;
using System;
using System.Linq;
using System.Security.Cryptography;
using UnityEngine;
using Daltalia;

[FriendlyName("VirtualJoystick", "")]
[NodePath("Graphs")]
[System.Serializable]
public class uScript_VirtualJoystick : uScriptLogic
{
   /// <summary>
   /// Set by SetParent. SyncUnityHooks copies it into owner_Connection_22, so touch events are
   /// subscribed only if SetParent has already run by then.
   /// </summary>
   private UnityEngine.GameObject parentGameObject; // The gameobject that owns this graph
   private uScript_GUI thisScriptsOnGuiListener; // A reference to the first ongui node.
   /// <summary>
   /// While false, every lookup block in SyncEventListeners and SyncUnityHooks searches and
   /// subscribes again. OnDisable clears it only after unsubscribing, so re-enabling does not stack
   /// a second copy of each handler.
   /// </summary>
   private bool m_RegisteredForEvents = false; // True when we've registered for the events specified by event nodes. Reset on destruction.
   /// <summary>
   /// The object found by the name VirtualJoystick, whose active flag Relay_True_0 and
   /// Relay_False_0 set. It stays null, and those relays change nothing, when no such object was
   /// found.
   /// </summary>
   private UnityEngine.GameObject local_12_UnityEngine_GameObject = default(UnityEngine.GameObject);
   private UnityEngine.GameObject local_12_UnityEngine_GameObject_previous;// Previous value of game object for event trigger
   /// <summary>
   /// Object whose uScript_HandleFreeTouch raises the touch events. The reference is kept through
   /// OnDisable, so RegisterForUnityHooks can resubscribe without searching again.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_22 = default(UnityEngine.GameObject);
   /// <summary>
   /// Scaled touch delta: Relay_In_7 writes it and Relay_In_4 splits it.
   /// </summary>
   private UnityEngine.Vector2 local_8_UnityEngine_Vector2 = new Vector2( (float) 0, (float) 0);
   /// <summary>
   /// Factor handed to the scale node together with every touch-move delta.
   /// </summary>
   private float local_9_System_Single = (float) 0.2;
   /// <summary>
   /// X part of local_8, which becomes the value sent as RotateLeftRight.
   /// </summary>
   private float local_5_System_Single = (float) 0;
   /// <summary>
   /// Y part of local_8, which becomes the value sent as RotateUpDown.
   /// </summary>
   private float local_6_System_Single = (float) 0;
   /// <summary>
   /// Holds the touch event's Delta, not its Position, whatever the name says. Each touch relay
   /// overwrites it before anything reads it.
   /// </summary>
   private UnityEngine.Vector2 local_TouchPosition_UnityEngine_Vector2 = new Vector2( (float) 0, (float) 0);

   //nodes
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_0 = new uScriptAct_SetBool( );
      /// <summary>
      /// Receives SetBool's out parameter and is then copied into the cached active property.
      /// </summary>
      bool logic_uScriptAct_SetBool_Target_0 = (bool)false;
      bool logic_uScriptAct_SetBool_Out_0 = true;
      bool logic_uScriptAct_SetBool_SetTrue_0 = true;
      bool logic_uScriptAct_SetBool_SetFalse_0 = true;
    /// <summary>
    /// Cursor locker for touch drags, a separate instance from the ones the Up and Down buttons use
    /// (15 and 16).
    /// </summary>
    uScript_CursorLocker logic_uScript_CursorLocker_uScript_CursorLocker_2 = new uScript_CursorLocker( );
    uScriptAct_GetComponentsVector2 logic_uScriptAct_GetComponentsVector2_uScriptAct_GetComponentsVector2_4 = new uScriptAct_GetComponentsVector2( );
      UnityEngine.Vector2 logic_uScriptAct_GetComponentsVector2_InputVector2_4 = new Vector2( );
      float logic_uScriptAct_GetComponentsVector2_X_4 = (float)0;
      float logic_uScriptAct_GetComponentsVector2_Y_4 = (float)0;
      bool logic_uScriptAct_GetComponentsVector2_Out_4 = true;
    uScriptAct_ScaleVector2 logic_uScriptAct_ScaleVector2_uScriptAct_ScaleVector2_7 = new uScriptAct_ScaleVector2( );
      UnityEngine.Vector2 logic_uScriptAct_ScaleVector2_v_7 = new Vector2( );
      float logic_uScriptAct_ScaleVector2_s_7 = (float)0;
      UnityEngine.Vector2 logic_uScriptAct_ScaleVector2_result_7 = default(UnityEngine.Vector2);
      bool logic_uScriptAct_ScaleVector2_Out_7 = true;
    /// <summary>
    /// The type and action names go in as strings on every call. Relay_Call_10 overwrites value
    /// from local_5 before each call, so the initial 1 is never sent.
    /// </summary>
    uScriptAct_CallActionWithFloatParam logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_10 = new uScriptAct_CallActionWithFloatParam( );
      string logic_uScriptAct_CallActionWithFloatParam_typeName_10 = "Daltalia.Cameras.InteractiveCameraMechanic";
      string logic_uScriptAct_CallActionWithFloatParam_actionName_10 = "RotateLeftRight";
      float logic_uScriptAct_CallActionWithFloatParam_value_10 = (float)1;
      bool logic_uScriptAct_CallActionWithFloatParam_Out_10 = true;
    /// <summary>
    /// Same shape as node 10, but Relay_Call_11 overwrites value from local_6 before calling
    /// RotateUpDown.
    /// </summary>
    uScriptAct_CallActionWithFloatParam logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_11 = new uScriptAct_CallActionWithFloatParam( );
      string logic_uScriptAct_CallActionWithFloatParam_typeName_11 = "Daltalia.Cameras.InteractiveCameraMechanic";
      string logic_uScriptAct_CallActionWithFloatParam_actionName_11 = "RotateUpDown";
      float logic_uScriptAct_CallActionWithFloatParam_value_11 = (float)1;
      bool logic_uScriptAct_CallActionWithFloatParam_Out_11 = true;
    /// <summary>
    /// Awake subscribes to this node's OnActivate and OnDeactivate events, and to those of the walk
    /// node below. Both drive the VirtualJoystick object's active flag.
    /// </summary>
    uScriptAct_NavigationFlyState logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_20 = new uScriptAct_NavigationFlyState( );
      UnityEngine.GameObject logic_uScriptAct_NavigationFlyState_camera_20 = default(UnityEngine.GameObject);
      bool logic_uScriptAct_NavigationFlyState_Out_20 = true;
    uScriptAct_NavigationWalkState logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_21 = new uScriptAct_NavigationWalkState( );
      UnityEngine.GameObject logic_uScriptAct_NavigationWalkState_camera_21 = default(UnityEngine.GameObject);
      bool logic_uScriptAct_NavigationWalkState_Out_21 = true;



   //event nodes

   UnityEngine.GameObject event_UnityEngine_GameObject_Instance_13 = default(UnityEngine.GameObject);
   /// <summary>
   /// Set by each touch handler before its relay runs. The relays read Delta.
   /// </summary>
   UnityEngine.Vector2 event_UnityEngine_GameObject_Position_1 = new Vector2( );
   UnityEngine.Vector2 event_UnityEngine_GameObject_Delta_1 = default(UnityEngine.Vector2);

   UnityEngine.GameObject event_UnityEngine_GameObject_Instance_17 = default(UnityEngine.GameObject);
   //property nodes
    private bool property_active_Detox_ScriptEditor_Parameter_active_14_Get_Refresh( )
    {
        UnityEngine.GameObject gameObject = local_12_UnityEngine_GameObject;
        if ( null != gameObject )
        {
            return gameObject.active;
        }

        return false;
    }

    /// <summary>
    /// Pushes the cached property value onto the VirtualJoystick object's active flag. Nothing
    /// happens while that object reference is null.
    /// </summary>
    private void property_active_Detox_ScriptEditor_Parameter_active_14_Set_Refresh( )
    {
        UnityEngine.GameObject gameObject = local_12_UnityEngine_GameObject;
        if ( null != gameObject )
        {
            gameObject.active = property_active_Detox_ScriptEditor_Parameter_active_14;
        }
    }
    
    /// <summary>
    /// Cached value for active. Relay_True_0 and Relay_False_0 write it and then call Set_Refresh.
    /// </summary>
    private bool property_active_Detox_ScriptEditor_Parameter_active_14 = (bool)false;

   /// <summary>
   /// Second reference to the Up object, used for its uScript_uGUITouchButtonEvents component;
   /// field 13 holds the same object for the uScript_uGUIExtraEventsButtonEvents component.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_Instance_23 = default(UnityEngine.GameObject);

   /// <summary>
   /// Second reference to the Down object for the touch-button component; field 17 covers the
   /// extra-events component.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_Instance_24 = default(UnityEngine.GameObject);
   /// <summary>
   /// Called from Start. It runs the button lookups, finds VirtualJoystick by name, and makes the
   /// parent object the touch source, adding uScript_HandleFreeTouch when it is absent. This is the
   /// only place owner_Connection_22 is assigned.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();

      // GameObject.Find returns only active objects, so if VirtualJoystick is inactive at this
      // moment local_12 stays null.
      if (null == local_12_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         local_12_UnityEngine_GameObject = GameObject.Find( "VirtualJoystick" );
      }
      
      if (local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
      }
      
      // This block also runs while the owner is still null. So touch events are subscribed here
      // even when OnEnable has already set the flag, because RegisterForUnityHooks never fills in
      // the owner.
      if (null == owner_Connection_22 || !m_RegisteredForEvents)
      {
         owner_Connection_22 = parentGameObject; // default to parent of visual script; else specified gameobject
         if(null != owner_Connection_22)
         {
            uScript_HandleFreeTouch component = (uScript_HandleFreeTouch) owner_Connection_22.GetComponent( typeof ( uScript_HandleFreeTouch ) );
            if ( null == component )
            {
               // The user has the nuts to delete the uScript_HandleFreeTouch component that we added to their gameobject
               // Put it back on
               component = (uScript_HandleFreeTouch) owner_Connection_22.AddComponent( typeof ( uScript_HandleFreeTouch ) );
            }
            if ( null != component )
            {
               // Register for event node: WhenTouchMoves
               component.OnTouchBegin += Instance_OnTouchBegin_1;
               // Register for event node: WhenTouchMoves
               component.OnTouchMove += Instance_OnTouchMove_1;
               // Register for event node: WhenTouchMoves
               component.OnTouchEnd += Instance_OnTouchEnd_1;
            }
         }
      }
      
   }

   /// <summary>
   /// Called from OnEnable. It re-runs the button lookups and, while the flag is false,
   /// resubscribes touch events on the owner kept from SyncUnityHooks. Until SyncUnityHooks has set
   /// that owner, touch subscription is left to it.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      if (local_12_UnityEngine_GameObject_previous != local_12_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         local_12_UnityEngine_GameObject_previous = local_12_UnityEngine_GameObject;
      }
      
      if ( !m_RegisteredForEvents )
      {
         if(null != owner_Connection_22)
         {

            uScript_HandleFreeTouch component = (uScript_HandleFreeTouch) owner_Connection_22.GetComponent( typeof ( uScript_HandleFreeTouch ) );
            if ( null == component )
            {
               // The user has the nuts to delete the uScript_HandleFreeTouch component that we added to their gameobject
               // Put it back on
               component = (uScript_HandleFreeTouch) owner_Connection_22.AddComponent( typeof ( uScript_HandleFreeTouch ) );
            }
            if ( null != component )
            {
               // Register for event node: WhenTouchMoves
               component.OnTouchBegin += Instance_OnTouchBegin_1;
               // Register for event node: WhenTouchMoves
               component.OnTouchMove += Instance_OnTouchMove_1;
               // Register for event node: WhenTouchMoves
               component.OnTouchEnd += Instance_OnTouchEnd_1;
            }
         }
      }
   }

   /// <summary>
   /// Each block re-finds its object by name and subscribes when its reference is null or the flag
   /// is false. Update calls this every frame, so a button that did not exist or was inactive at
   /// startup is hooked on the first frame Find returns it. While the flag is true, a button
   /// already found is left alone, which keeps one subscription per handler.
   /// </summary>
   private void SyncEventListeners()
   {
      if ( null == event_UnityEngine_GameObject_Instance_13 || !m_RegisteredForEvents )
      {
         event_UnityEngine_GameObject_Instance_13 = GameObject.Find( "Up" );
         if ( null != event_UnityEngine_GameObject_Instance_13 )
         {
            uScript_uGUIExtraEventsButtonEvents component = (uScript_uGUIExtraEventsButtonEvents) event_UnityEngine_GameObject_Instance_13.GetComponent( typeof (uScript_uGUIExtraEventsButtonEvents ) );
            if ( null == component )
            {
               // In case the user decides to remove our uScript_uGUIEvents script from their gameobject, we should add it back in
               component = (uScript_uGUIExtraEventsButtonEvents) event_UnityEngine_GameObject_Instance_13.AddComponent( typeof (uScript_uGUIExtraEventsButtonEvents ) );
            }
            if ( null != component )
            {
               // Register for event node: WhenClickedOn
               component.ClickDown += Instance_ClickDown_13;
               // Register for event node: WhenClickedOn
               component.ClickHold += Instance_ClickHold_13;
               // Register for event node: WhenClickedOn
               component.ClickUp += Instance_ClickUp_13;
            }
         }
      }
      // Down gets the same extra-events handling as Up, routed to its own handlers (17).
      if ( null == event_UnityEngine_GameObject_Instance_17 || !m_RegisteredForEvents )
      {
         event_UnityEngine_GameObject_Instance_17 = GameObject.Find( "Down" );
         if ( null != event_UnityEngine_GameObject_Instance_17 )
         {
            uScript_uGUIExtraEventsButtonEvents component = (uScript_uGUIExtraEventsButtonEvents) event_UnityEngine_GameObject_Instance_17.GetComponent( typeof (uScript_uGUIExtraEventsButtonEvents ) );
            if ( null == component )
            {
               // In case the user decides to remove our uScript_uGUIEvents script from their gameobject, we should add it back in
               component = (uScript_uGUIExtraEventsButtonEvents) event_UnityEngine_GameObject_Instance_17.AddComponent( typeof (uScript_uGUIExtraEventsButtonEvents ) );
            }
            if ( null != component )
            {
               // Register for event node: WhenClickedOn
               component.ClickDown += Instance_ClickDown_17;
               // Register for event node: WhenClickedOn
               component.ClickHold += Instance_ClickHold_17;
               // Register for event node: WhenClickedOn
               component.ClickUp += Instance_ClickUp_17;
            }
         }
      }
      // Up is looked up a second time for a different component type. Events from both components
      // drive the same locker 15 and the same forward move.
      if ( null == event_UnityEngine_GameObject_Instance_23 || !m_RegisteredForEvents )
      {
         event_UnityEngine_GameObject_Instance_23 = GameObject.Find( "Up" );
         if ( null != event_UnityEngine_GameObject_Instance_23 )
         {
            uScript_uGUITouchButtonEvents component = (uScript_uGUITouchButtonEvents) event_UnityEngine_GameObject_Instance_23.GetComponent( typeof (uScript_uGUITouchButtonEvents ) );
            if ( null == component )
            {
               // In case the user decides to remove our uScript_uGUIEvents script from their gameobject, we should add it back in
               component = (uScript_uGUITouchButtonEvents) event_UnityEngine_GameObject_Instance_23.AddComponent( typeof (uScript_uGUITouchButtonEvents ) );
            }
            if ( null != component )
            {
               // Register for event node: WhenInteractWith
               component.ClickDown += Instance_ClickDown_23;
               // Register for event node: WhenInteractWith
               component.ClickHold += Instance_ClickHold_23;
               // Register for event node: WhenInteractWith
               component.ClickUp += Instance_ClickUp_23;
            }
         }
      }
      // Down's touch-button component, whose events reach the same relays as those of component
      // 17.
      if ( null == event_UnityEngine_GameObject_Instance_24 || !m_RegisteredForEvents )
      {
         event_UnityEngine_GameObject_Instance_24 = GameObject.Find( "Down" );
         if ( null != event_UnityEngine_GameObject_Instance_24 )
         {
            uScript_uGUITouchButtonEvents component = (uScript_uGUITouchButtonEvents) event_UnityEngine_GameObject_Instance_24.GetComponent( typeof (uScript_uGUITouchButtonEvents ) );
            if ( null == component )
            {
               // In case the user decides to remove our uScript_uGUIEvents script from their gameobject, we should add it back in
               component = (uScript_uGUITouchButtonEvents) event_UnityEngine_GameObject_Instance_24.AddComponent( typeof (uScript_uGUITouchButtonEvents ) );
            }
            if ( null != component )
            {
               // Register for event node: WhenInteractWith
               component.ClickDown += Instance_ClickDown_24;
               // Register for event node: WhenInteractWith
               component.ClickHold += Instance_ClickHold_24;
               // Register for event node: WhenInteractWith
               component.ClickUp += Instance_ClickUp_24;
            }
         }
      }
   }

   /// <summary>
   /// Removes exactly the handlers the subscribe blocks add, looking each component up again.
   /// Objects that were never found are skipped by the null checks.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if ( null != owner_Connection_22 )
      {
         uScript_HandleFreeTouch component = (uScript_HandleFreeTouch) owner_Connection_22.GetComponent( typeof ( uScript_HandleFreeTouch ) );
         if ( null != component )
         {
            // Un-Register for event node: WhenTouchMoves
            component.OnTouchBegin -= Instance_OnTouchBegin_1;
            // Un-Register for event node: WhenTouchMoves
            component.OnTouchMove -= Instance_OnTouchMove_1;
            // Un-Register for event node: WhenTouchMoves
            component.OnTouchEnd -= Instance_OnTouchEnd_1;
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_13 )
      {
         uScript_uGUIExtraEventsButtonEvents component = (uScript_uGUIExtraEventsButtonEvents) event_UnityEngine_GameObject_Instance_13.GetComponent( typeof (uScript_uGUIExtraEventsButtonEvents ) );
         if ( null != component )
         {
            // Un-Register for event node: WhenClickedOn
            component.ClickDown -= Instance_ClickDown_13;
            // Un-Register for event node: WhenClickedOn
            component.ClickHold -= Instance_ClickHold_13;
            // Un-Register for event node: WhenClickedOn
            component.ClickUp -= Instance_ClickUp_13;
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_17 )
      {
         uScript_uGUIExtraEventsButtonEvents component = (uScript_uGUIExtraEventsButtonEvents) event_UnityEngine_GameObject_Instance_17.GetComponent( typeof (uScript_uGUIExtraEventsButtonEvents ) );
         if ( null != component )
         {
            // Un-Register for event node: WhenClickedOn
            component.ClickDown -= Instance_ClickDown_17;
            // Un-Register for event node: WhenClickedOn
            component.ClickHold -= Instance_ClickHold_17;
            // Un-Register for event node: WhenClickedOn
            component.ClickUp -= Instance_ClickUp_17;
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_23 )
      {
         uScript_uGUITouchButtonEvents component = (uScript_uGUITouchButtonEvents) event_UnityEngine_GameObject_Instance_23.GetComponent( typeof (uScript_uGUITouchButtonEvents ) );
         if ( null != component )
         {
            // Un-Register for event node: WhenInteractWith
            component.ClickDown -= Instance_ClickDown_23;
            // Un-Register for event node: WhenInteractWith
            component.ClickHold -= Instance_ClickHold_23;
            // Un-Register for event node: WhenInteractWith
            component.ClickUp -= Instance_ClickUp_23;
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_24 )
      {
         uScript_uGUITouchButtonEvents component = (uScript_uGUITouchButtonEvents) event_UnityEngine_GameObject_Instance_24.GetComponent( typeof (uScript_uGUITouchButtonEvents ) );
         if ( null != component )
         {
            // Un-Register for event node: WhenInteractWith
            component.ClickDown -= Instance_ClickDown_24;
            // Un-Register for event node: WhenInteractWith
            component.ClickHold -= Instance_ClickHold_24;
            // Un-Register for event node: WhenInteractWith
            component.ClickUp -= Instance_ClickUp_24;
         }
      }
   }

   /// <summary>
   /// Must run before SyncUnityHooks for touch input to work, since owner_Connection_22 is copied
   /// from parentGameObject. Every node receives the same parent.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_SetBool_uScriptAct_SetBool_0.SetParent(g);
      logic_uScript_CursorLocker_uScript_CursorLocker_2.SetParent(g);
      logic_uScriptAct_GetComponentsVector2_uScriptAct_GetComponentsVector2_4.SetParent(g);logic_uScriptAct_ScaleVector2_uScriptAct_ScaleVector2_7.SetParent(g);logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_10.SetParent(g);logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_11.SetParent(g);logic_uScript_CursorLocker_uScript_CursorLocker_15.SetParent(g);logic_uScript_CursorLocker_uScript_CursorLocker_16.SetParent(g);logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_18.SetParent(g);logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_19.SetParent(g);logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_20.SetParent(g);logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_21.SetParent(g);
   }

   /// <summary>
   /// The navigation node events are hooked here rather than in OnEnable. They therefore stay
   /// attached while this logic is disabled and are removed only in OnDestroy.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_20.OnActivate += uScriptAct_NavigationFlyState_OnActivate_20;
      logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_20.OnDeactivate += uScriptAct_NavigationFlyState_OnDeactivate_20;
      logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_21.OnActivate += uScriptAct_NavigationWalkState_OnActivate_21;
      logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_21.OnDeactivate += uScriptAct_NavigationWalkState_OnDeactivate_21;
   }

   /// <summary>
   /// The flag is set only after the sync, so the sync's !m_RegisteredForEvents checks see the
   /// state from before this call.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Paired with OnDisable: a disable followed by an enable clears and then sets the flag, so
   /// every button block searches and subscribes once more.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }

   public void OnDisable()
   {
      // Handlers are detached before the flag is cleared, so the next enable's fresh subscriptions
      // replace them instead of adding to them.
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   /// <summary>
   /// With the flag set, only button lookups that are still null are retried, so the per-frame Find
   /// calls stop once all four objects are found.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
   }

   /// <summary>
   /// Lets both navigation nodes clean up first, then removes the subscriptions made in Awake.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_20.OnDestroy();
      logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_21.OnDestroy();
      logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_20.OnActivate -= uScriptAct_NavigationFlyState_OnActivate_20;
      logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_20.OnDeactivate -= uScriptAct_NavigationFlyState_OnDeactivate_20;
      logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_21.OnActivate -= uScriptAct_NavigationWalkState_OnActivate_21;
      logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_21.OnDeactivate -= uScriptAct_NavigationWalkState_OnDeactivate_21;
   }

   /// <summary>
   /// Copies Position and Delta from the args into fields before relaying, because the relays read
   /// those fields rather than arguments.
   /// </summary>
   private void Instance_OnTouchBegin_1( System.Object o, uScript_HandleFreeTouch.TouchEventArgs e )
   {
      event_UnityEngine_GameObject_Position_1 = e.Position;
      event_UnityEngine_GameObject_Delta_1 = e.Delta;
      Relay_OnTouchBegin_1();
   }

   private void Instance_OnTouchMove_1( System.Object o, uScript_HandleFreeTouch.TouchEventArgs e )
   {
      event_UnityEngine_GameObject_Position_1 = e.Position;
      event_UnityEngine_GameObject_Delta_1 = e.Delta;
      Relay_OnTouchMove_1();
   }

   private void Instance_OnTouchEnd_1( System.Object o, uScript_HandleFreeTouch.TouchEventArgs e )
   {
      event_UnityEngine_GameObject_Position_1 = e.Position;
      event_UnityEngine_GameObject_Delta_1 = e.Delta;
      Relay_OnTouchEnd_1();
   }

   /// <summary>
   /// The button handlers ignore sender and args and only forward to their relay. Handlers 13 and
   /// 23 belong to Up; 17 and 24 belong to Down.
   /// </summary>
   void Instance_ClickDown_13(System.Object o, System.EventArgs e)
   {
      Relay_ClickDown_13();
   }

   void Instance_ClickHold_13(System.Object o, System.EventArgs e)
   {
      Relay_ClickHold_13();
   }

   void Instance_ClickUp_13(System.Object o, System.EventArgs e)
   {
      Relay_ClickUp_13();
   }

   void Instance_ClickDown_17(System.Object o, System.EventArgs e)
   {
      Relay_ClickDown_17();
   }

   void Instance_ClickHold_17(System.Object o, System.EventArgs e)
   {
      Relay_ClickHold_17();
   }

   void Instance_ClickUp_17(System.Object o, System.EventArgs e)
   {
      Relay_ClickUp_17();
   }

   void Instance_ClickDown_23(System.Object o, System.EventArgs e)
   {
      Relay_ClickDown_23();
   }

   void Instance_ClickHold_23(System.Object o, System.EventArgs e)
   {
      Relay_ClickHold_23();
   }

   void Instance_ClickUp_23(System.Object o, System.EventArgs e)
   {
      Relay_ClickUp_23();
   }

   void Instance_ClickDown_24(System.Object o, System.EventArgs e)
   {
      Relay_ClickDown_24();
   }

   void Instance_ClickHold_24(System.Object o, System.EventArgs e)
   {
      Relay_ClickHold_24();
   }

   void Instance_ClickUp_24(System.Object o, System.EventArgs e)
   {
      Relay_ClickUp_24();
   }

   /// <summary>
   /// Fly and walk state events map to the same SetBool relays. Whichever activation or
   /// deactivation arrives last decides the VirtualJoystick object's active state.
   /// </summary>
   void uScriptAct_NavigationFlyState_OnActivate_20(System.Object o, System.EventArgs e)
   {
      Relay_OnActivate_20();
   }

   void uScriptAct_NavigationFlyState_OnDeactivate_20(System.Object o, System.EventArgs e)
   {
      Relay_OnDeactivate_20();
   }

   void uScriptAct_NavigationWalkState_OnActivate_21(System.Object o, System.EventArgs e)
   {
      Relay_OnActivate_21();
   }

   void uScriptAct_NavigationWalkState_OnDeactivate_21(System.Object o, System.EventArgs e)
   {
      Relay_OnDeactivate_21();
   }

   /// <summary>
   /// SetBool's True writes its out target, which is copied into the cached property and pushed to
   /// the VirtualJoystick object.
   /// </summary>
   void Relay_True_0()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_0.True(out logic_uScriptAct_SetBool_Target_0);
      property_active_Detox_ScriptEditor_Parameter_active_14 = logic_uScriptAct_SetBool_Target_0;
         property_active_Detox_ScriptEditor_Parameter_active_14_Set_Refresh();
   }

   /// <summary>
   /// Mirror of Relay_True_0 that hides the VirtualJoystick object through the same property path.
   /// </summary>
   void Relay_False_0()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_0.False(out logic_uScriptAct_SetBool_Target_0);
      property_active_Detox_ScriptEditor_Parameter_active_14 = logic_uScriptAct_SetBool_Target_0;
         property_active_Detox_ScriptEditor_Parameter_active_14_Set_Refresh();
   }

   /// <summary>
   /// A touch start stores the delta and locks cursor locker 2 without moving the camera. Only
   /// moves rotate.
   /// </summary>
   void Relay_OnTouchBegin_1()
   {
      {
         //local.TouchPosition = event.Delta (type UnityEngine.Vector2)
         local_TouchPosition_UnityEngine_Vector2 = (UnityEngine.Vector2)event_UnityEngine_GameObject_Delta_1;
      }
      Relay_Lock_2();
   }

   /// <summary>
   /// Each move runs the chain Relay_In_7, Relay_In_4, Relay_Call_10, Relay_Call_11. Each step
   /// continues only when the previous node's Out is true.
   /// </summary>
   void Relay_OnTouchMove_1()
   {
      {
         //local.TouchPosition = event.Delta (type UnityEngine.Vector2)
         local_TouchPosition_UnityEngine_Vector2 = (UnityEngine.Vector2)event_UnityEngine_GameObject_Delta_1;
      }
      Relay_In_7();
   }

   /// <summary>
   /// Unlocks the same locker instance that touch begin locked.
   /// </summary>
   void Relay_OnTouchEnd_1()
   {
      {
         //local.TouchPosition = event.Delta (type UnityEngine.Vector2)
         local_TouchPosition_UnityEngine_Vector2 = (UnityEngine.Vector2)event_UnityEngine_GameObject_Delta_1;
      }
      Relay_Unlock_2();
   }

   void Relay_Lock_2()
   {
      logic_uScript_CursorLocker_uScript_CursorLocker_2.Lock( );
   }

   void Relay_Unlock_2()
   {
      logic_uScript_CursorLocker_uScript_CursorLocker_2.Unlock( );
   }

   /// <summary>
   /// Splits local_8 into local_5 (X) and local_6 (Y), then starts the rotation calls. If Out is
   /// false, no rotation happens for this move, although the locals have already been updated.
   /// </summary>
   void Relay_In_4()
   {
      logic_uScriptAct_GetComponentsVector2_InputVector2_4 = (UnityEngine.Vector2) local_8_UnityEngine_Vector2;
      logic_uScriptAct_GetComponentsVector2_uScriptAct_GetComponentsVector2_4.In( logic_uScriptAct_GetComponentsVector2_InputVector2_4, out logic_uScriptAct_GetComponentsVector2_X_4, out logic_uScriptAct_GetComponentsVector2_Y_4 );
      local_5_System_Single = (float) logic_uScriptAct_GetComponentsVector2_X_4;
      local_6_System_Single = (float) logic_uScriptAct_GetComponentsVector2_Y_4;
      {
         bool test_0 = logic_uScriptAct_GetComponentsVector2_uScriptAct_GetComponentsVector2_4.Out;
         if ( test_0 == true )
         {
            Relay_Call_10();
         }
      }
   }

   /// <summary>
   /// Sends the stored delta and local_9 to the scale node. If the node multiplies each component,
   /// a delta of (10, -5) with 0.2 gives (2, -1), so RotateLeftRight later gets 2 and RotateUpDown
   /// gets -1.
   /// </summary>
   void Relay_In_7()
   {
      logic_uScriptAct_ScaleVector2_v_7 = (UnityEngine.Vector2) local_TouchPosition_UnityEngine_Vector2;
      logic_uScriptAct_ScaleVector2_s_7 = (float) local_9_System_Single;
      logic_uScriptAct_ScaleVector2_uScriptAct_ScaleVector2_7.In( logic_uScriptAct_ScaleVector2_v_7, logic_uScriptAct_ScaleVector2_s_7, out logic_uScriptAct_ScaleVector2_result_7 );
      local_8_UnityEngine_Vector2 = (UnityEngine.Vector2) logic_uScriptAct_ScaleVector2_result_7;
      {
         bool test_0 = logic_uScriptAct_ScaleVector2_uScriptAct_ScaleVector2_7.Out;
         if ( test_0 == true )
         {
            Relay_In_4();
         }
      }
   }

   /// <summary>
   /// Sends X as the RotateLeftRight value. RotateUpDown follows only if this node's Out is true,
   /// so when Out is false the vertical rotation is skipped.
   /// </summary>
   void Relay_Call_10()
   {
      logic_uScriptAct_CallActionWithFloatParam_value_10 = (float) local_5_System_Single;
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_10.Call( logic_uScriptAct_CallActionWithFloatParam_typeName_10, logic_uScriptAct_CallActionWithFloatParam_actionName_10, logic_uScriptAct_CallActionWithFloatParam_value_10 );
      {
         bool test_0 = logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_10.Out;
         if ( test_0 == true )
         {
            Relay_Call_11();
         }
      }
   }

   /// <summary>
   /// Last step of the move chain; its Out is not checked because nothing follows it.
   /// </summary>
   void Relay_Call_11()
   {
      logic_uScriptAct_CallActionWithFloatParam_value_11 = (float) local_6_System_Single;
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_11.Call( logic_uScriptAct_CallActionWithFloatParam_typeName_11, logic_uScriptAct_CallActionWithFloatParam_actionName_11, logic_uScriptAct_CallActionWithFloatParam_value_11 );
   }
   
   /// <summary>
   /// Up press: locker 15 locks on down, MoveForwardBack with +1 runs on each hold event, and
   /// locker 15 unlocks on release.
   /// </summary>
   void Relay_ClickDown_13()
   {
      Relay_Lock_15();
   }
   
   void Relay_ClickHold_13()
   {
      Relay_Call_18();
   }
   
   void Relay_ClickUp_13()
   {
      Relay_Unlock_15();
   }

   /// <summary>
   /// Up uses locker 15 and Down uses locker 16, so each button's release calls Unlock on the
   /// instance its own press locked.
   /// </summary>
   uScript_CursorLocker logic_uScript_CursorLocker_uScript_CursorLocker_15 = new uScript_CursorLocker( );
   uScript_CursorLocker logic_uScript_CursorLocker_uScript_CursorLocker_16 = new uScript_CursorLocker( );
   void Relay_Lock_15()
   {
      logic_uScript_CursorLocker_uScript_CursorLocker_15.Lock( );
   }

   void Relay_Unlock_15()
   {
      logic_uScript_CursorLocker_uScript_CursorLocker_15.Unlock( );
   }

   void Relay_Lock_16()
   {
      logic_uScript_CursorLocker_uScript_CursorLocker_16.Lock( );
   }

   void Relay_Unlock_16()
   {
      logic_uScript_CursorLocker_uScript_CursorLocker_16.Unlock( );
   }

   /// <summary>
   /// Down press: locker 16 locks on down, MoveForwardBack with -1 runs on each hold event, and
   /// locker 16 unlocks on release.
   /// </summary>
   void Relay_ClickDown_17()
   {
      Relay_Lock_16();
   }
   
   void Relay_ClickHold_17()
   {
      Relay_Call_19();
   }
   
   void Relay_ClickUp_17()
   {
      Relay_Unlock_16();
   }

   /// <summary>
   /// Nodes 18 and 19 both send MoveForwardBack and differ only in their constant value, +1 for Up
   /// and -1 for Down. Neither value is overwritten before a call.
   /// </summary>
   uScriptAct_CallActionWithFloatParam logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_18 = new uScriptAct_CallActionWithFloatParam( );
      string logic_uScriptAct_CallActionWithFloatParam_typeName_18 = "Daltalia.Cameras.InteractiveCameraMechanic";
      string logic_uScriptAct_CallActionWithFloatParam_actionName_18 = "MoveForwardBack";
      float logic_uScriptAct_CallActionWithFloatParam_value_18 = (float)1;
      bool logic_uScriptAct_CallActionWithFloatParam_Out_18 = true;
   uScriptAct_CallActionWithFloatParam logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_19 = new uScriptAct_CallActionWithFloatParam( );
      string logic_uScriptAct_CallActionWithFloatParam_typeName_19 = "Daltalia.Cameras.InteractiveCameraMechanic";
      string logic_uScriptAct_CallActionWithFloatParam_actionName_19 = "MoveForwardBack";
      float logic_uScriptAct_CallActionWithFloatParam_value_19 = (float)-1;
      bool logic_uScriptAct_CallActionWithFloatParam_Out_19 = true;
   /// <summary>
   /// Runs once per hold event, so total forward movement grows with the number of hold events the
   /// button components raise.
   /// </summary>
   void Relay_Call_18()
   {
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_18.Call( logic_uScriptAct_CallActionWithFloatParam_typeName_18, logic_uScriptAct_CallActionWithFloatParam_actionName_18, logic_uScriptAct_CallActionWithFloatParam_value_18 );
   }

   /// <summary>
   /// Backward counterpart of Relay_Call_18, sending the fixed -1.
   /// </summary>
   void Relay_Call_19()
   {
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_19.Call( logic_uScriptAct_CallActionWithFloatParam_typeName_19, logic_uScriptAct_CallActionWithFloatParam_actionName_19, logic_uScriptAct_CallActionWithFloatParam_value_19 );
   }

   /// <summary>
   /// Fly state activation shows the VirtualJoystick object; its deactivation, below, hides it.
   /// </summary>
   void Relay_OnActivate_20()
   {
      Relay_True_0();
   }

   void Relay_OnDeactivate_20()
   {
      Relay_False_0();
   }

   void Relay_Activate_20()
   {
      logic_uScriptAct_NavigationFlyState_uScriptAct_NavigationFlyState_20.Activate( logic_uScriptAct_NavigationFlyState_camera_20 );
   }

   /// <summary>
   /// Walk state activation and deactivation use the same relays as the fly state.
   /// </summary>
   void Relay_OnActivate_21()
   {
      Relay_True_0();
   }

   void Relay_OnDeactivate_21()
   {
      Relay_False_0();
   }

   void Relay_Activate_21()
   {
      logic_uScriptAct_NavigationWalkState_uScriptAct_NavigationWalkState_21.Activate( logic_uScriptAct_NavigationWalkState_camera_21 );
   }

   /// <summary>
   /// Touch-button events on Up take the same path as the extra-events ones from 13.
   /// </summary>
   void Relay_ClickDown_23()
   {
      Relay_Lock_15();
   }
   
   void Relay_ClickHold_23()
   {
      Relay_Call_18();
   }
   
   void Relay_ClickUp_23()
   {
      Relay_Unlock_15();
   }

   /// <summary>
   /// Touch-button events on Down take the same path as the extra-events ones from 17, so both
   /// component types share locker 16 and the -1 move.
   /// </summary>
   void Relay_ClickDown_24()
   {
      Relay_Lock_16();
   }
   
   void Relay_ClickHold_24()
   {
      Relay_Call_19();
   }
   
   void Relay_ClickUp_24()
   {
      Relay_Unlock_16();
   }

}

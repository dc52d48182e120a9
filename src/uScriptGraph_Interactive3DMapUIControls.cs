/*
 * Wires map buttons, a teleport toggle and the mouse to camera actions through node objects, with
 * Instance_* handlers forwarding listener events to Relay_* methods that feed fields into nodes
 * and follow their outputs. Start and OnEnable attach listeners, and the _previous fields together
 * with m_RegisteredForEvents decide when they are rewired. A held button begins an Updater whose
 * Driven flag makes Update repeat a named action with a fixed step. With the toggle on, a
 * right-button release raycasts from the cursor and moves the active camera to the adjusted hit
 * point. On each update hook, while navigation is flagged active, NorthImage follows the compass
 * reading.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Daltalia;
[Serializable,NodePath("Graphs")] 
[FriendlyName("Untitled", "")] 
public class uScriptGraph_Interactive3DMapUIControls : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent, which also forwards it to every node. SyncUnityHooks copies it into
   /// owner_Connection_3 and owner_Connection_61. If it is still null when Start runs, neither the
   /// start hook nor the per-frame hook is attached, and RegisterForUnityHooks will not attach them
   /// later either, because it needs an owner that is already non-null.
   /// </summary>
   GameObject parentGameObject = null;
   uScript_GUI thisScriptsOnGuiListener = null; 
   /// <summary>
   /// False until Start or OnEnable finishes, and false again after OnDisable. While it is false,
   /// every rewire check treats each listener as stale, so a hook pass removes and re-adds handlers
   /// even on unchanged objects. Once it is true, only a changed object reference triggers a
   /// rewire.
   /// </summary>
   bool m_RegisteredForEvents = false;

   /// <summary>
   /// Empty. All setup happens in the field initializers, in SetParent, in Awake and in the hook
   /// passes run by Start and OnEnable.
   /// </summary>
   public uScriptGraph_Interactive3DMapUIControls ( ) 
   {
   }
   /// <summary>
   /// Camera component captured by Relay_In_10 on each right-button release and copied into the
   /// raycast node's camera input by Relay_In_7 during the same event.
   /// </summary>
   UnityEngine.Camera local_4_UnityEngine_Camera = default( UnityEngine.Camera );
   /// <summary>
   /// Active camera object stored by Relay_In_19 and handed to the teleport node by both teleport
   /// relays. The _previous field below is brought in line with it by the same comparison used for
   /// the UI objects.
   /// </summary>
   UnityEngine.GameObject local_9_UnityEngine_GameObject = default( UnityEngine.GameObject );
   UnityEngine.GameObject local_9_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
   /// <summary>
   /// Holds the raw compass reading from Relay_In_62 and is then overwritten by the multiply result
   /// in Relay_In_65, before Relay_In_63 reads it as NorthImage's Z angle. Between those two steps
   /// it briefly holds the unprocessed value.
   /// </summary>
   System.Single local_CameraRotationZAngle_System_Single = (float)0;
   /// <summary>
   /// Starts true, so the compass chain runs from the very first update hook. Relay_True_59 and
   /// Relay_False_59 change it when Interactive3DMap node 60 reports activation or deactivation.
   /// Relay_In_55 reads it on every update hook to decide whether the chain continues.
   /// </summary>
   System.Boolean local_i3DNavigationActive_System_Boolean = (bool)true;
   /// <summary>
   /// Filled by Relay_In_0 when the start hook fires. If the teleport toggle turns on before that
   /// happens, Relay_In_8 passes this field's default value to the cursor node.
   /// </summary>
   UnityEngine.Texture2D local_TeleportCursorImage_UnityEngine_Texture2D = default( UnityEngine.Texture2D );
   /// <summary>
   /// Written twice per teleport attempt. Relay_In_7 first stores the raw hit location, before it
   /// tests Obstructed, so even a miss overwrites it. On a hit, Relay_In_11 then replaces it with
   /// the AddVector3 result, and that result is what the teleport node receives.
   /// </summary>
   UnityEngine.Vector3 local_RaycastHitLocation_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
   /// <summary>
   /// Public and defaulting to (0, 10, 0). Relay_In_11 passes it as the single element of the
   /// AddVector3 node's B array, with the hit location as the single element of A. Changing it
   /// therefore changes where the camera lands relative to the clicked point, without any code
   /// change.
   /// </summary>
   public UnityEngine.Vector3 TeleportationHeight = new Vector3( (float)0, (float)10, (float)0 );
   /// <summary>
   /// Each public UI object below has a private _previous partner. A hook pass compares the pair
   /// using Unity's Object equality, detaches handlers from the old object, copies the current one
   /// into _previous and attaches handlers to the new one. A button reassigned at runtime therefore
   /// moves its listeners on the next Start, OnEnable or toggle-state relay.
   /// </summary>
   public UnityEngine.GameObject MoveDownButton;
   UnityEngine.GameObject MoveDownButton_previous;
   public UnityEngine.GameObject MoveLeftButton;
   UnityEngine.GameObject MoveLeftButton_previous;
   public UnityEngine.GameObject MoveRightButton;
   UnityEngine.GameObject MoveRightButton_previous;
   public UnityEngine.GameObject MoveUpButton;
   UnityEngine.GameObject MoveUpButton_previous;
   /// <summary>
   /// Rotated by Relay_In_63 on update hooks while navigation is flagged active. Unlike the
   /// buttons, it gets no listener component, so its _previous copy is only kept equal to it.
   /// </summary>
   public UnityEngine.GameObject NorthImage;
   UnityEngine.GameObject NorthImage_previous;
   public UnityEngine.GameObject RotateLeftButton;
   UnityEngine.GameObject RotateLeftButton_previous;
   public UnityEngine.GameObject RotateRightButton;
   UnityEngine.GameObject RotateRightButton_previous;
   /// <summary>
   /// Gets a toggle-event listener rather than the click listener used by the buttons. Its on
   /// callback starts teleport mode and its off callback ends it. Relay_True_54 and Relay_False_54
   /// also set its state directly.
   /// </summary>
   public UnityEngine.GameObject TeleportToggle;
   UnityEngine.GameObject TeleportToggle_previous;
   public UnityEngine.GameObject ZoomInButton;
   UnityEngine.GameObject ZoomInButton_previous;
   public UnityEngine.GameObject ZoomOutButton;
   UnityEngine.GameObject ZoomOutButton_previous;
   /// <summary>
   /// Owner of the global-start listener whose start event runs Relay_In_0. Only SyncUnityHooks
   /// assigns it, from parentGameObject. RegisterForUnityHooks and UnregisterEventListeners reuse
   /// whatever it already holds.
   /// </summary>
   UnityEngine.GameObject owner_Connection_3 = null;
   /// <summary>
   /// Owner of the per-frame listener whose OnUpdate runs the compass chain through Relay_In_55. It
   /// is captured and reused in the same way as owner_Connection_3.
   /// </summary>
   UnityEngine.GameObject owner_Connection_61 = null;
   //pointer to script instanced logic node
   uScriptAct_LoadTexture2D logic_uScriptAct_LoadTexture2D_uScriptAct_LoadTexture2D_0 = new uScriptAct_LoadTexture2D( );
   /// <summary>
   /// Name handed to the texture-load node in Relay_In_0. The texture that comes back becomes the
   /// cursor image used in teleport mode.
   /// </summary>
   System.String logic_uScriptAct_LoadTexture2D_name_0 = "TeleportationCursor";
   UnityEngine.Texture2D logic_uScriptAct_LoadTexture2D_textureFile_0;
   bool logic_uScriptAct_LoadTexture2D_Out_0 = true;

   //pointer to script instanced logic node
   uScriptAct_RaycastFromCursor logic_uScriptAct_RaycastFromCursor_uScriptAct_RaycastFromCursor_7 = new uScriptAct_RaycastFromCursor( );
   /// <summary>
   /// Refilled from local_4 at the start of each Relay_In_7 call, so the raycast uses the camera
   /// found during the same release event rather than one found earlier.
   /// </summary>
   UnityEngine.Camera logic_uScriptAct_RaycastFromCursor_Camera_7;
   /// <summary>
   /// Maximum ray length passed unchanged to the raycast node on every call.
   /// </summary>
   System.Single logic_uScriptAct_RaycastFromCursor_Distance_7 = (float) 10000;
   /// <summary>
   /// Built from the int 2 by LayerMask's implicit conversion and passed to the raycast node
   /// together with include_7 set to false. Neither value is changed anywhere in this class.
   /// </summary>
   UnityEngine.LayerMask logic_uScriptAct_RaycastFromCursor_layerMask_7 = ((int)(2));
   bool logic_uScriptAct_RaycastFromCursor_include_7 = (bool) false;
   bool logic_uScriptAct_RaycastFromCursor_showRay_7 = (bool) false;
   UnityEngine.GameObject logic_uScriptAct_RaycastFromCursor_HitObject_7;
   System.Single logic_uScriptAct_RaycastFromCursor_HitDistance_7;
   /// <summary>
   /// The only raycast output that Relay_In_7 copies onward, into local_RaycastHitLocation.
   /// </summary>
   UnityEngine.Vector3 logic_uScriptAct_RaycastFromCursor_HitLocation_7;
   UnityEngine.Vector3 logic_uScriptAct_RaycastFromCursor_HitNormal_7;
   bool logic_uScriptAct_RaycastFromCursor_NotObstructed_7 = true;
   bool logic_uScriptAct_RaycastFromCursor_Obstructed_7 = true;

   //pointer to script instanced logic node
   uScriptAct_SetCursor logic_uScriptAct_SetCursor_uScriptAct_SetCursor_8 = new uScriptAct_SetCursor( );
   /// <summary>
   /// Refilled from local_TeleportCursorImage right before each cursor call in Relay_In_8. The
   /// hotspot comes from the next field and stays at (0, 0).
   /// </summary>
   UnityEngine.Texture2D logic_uScriptAct_SetCursor_cursorImage_8;
   UnityEngine.Vector2 logic_uScriptAct_SetCursor_hotSpot_8 = new Vector2( (float)0, (float)0 );
   bool logic_uScriptAct_SetCursor_Out_8 = true;

   //pointer to script instanced logic node
   uScriptAct_GetActiveCameraComponent logic_uScriptAct_GetActiveCameraComponent_uScriptAct_GetActiveCameraComponent_10 = new uScriptAct_GetActiveCameraComponent( );
   UnityEngine.Camera logic_uScriptAct_GetActiveCameraComponent_Camera_10;
   bool logic_uScriptAct_GetActiveCameraComponent_Out_10 = true;

   //pointer to script instanced logic node
   uScriptAct_AddVector3 logic_uScriptAct_AddVector3_uScriptAct_AddVector3_11 = new uScriptAct_AddVector3( );
   /// <summary>
   /// Both operand arrays start empty and Relay_In_11 replaces each with a fresh one-element array
   /// on every call, so values from earlier teleports never accumulate in them.
   /// </summary>
   UnityEngine.Vector3[] logic_uScriptAct_AddVector3_A_11 = new UnityEngine.Vector3 [] {};
   UnityEngine.Vector3[] logic_uScriptAct_AddVector3_B_11 = new UnityEngine.Vector3 [] {};
   UnityEngine.Vector3 logic_uScriptAct_AddVector3_Result_11;
   bool logic_uScriptAct_AddVector3_Out_11 = true;

   //pointer to script instanced logic node
   uScriptAct_SetCursor logic_uScriptAct_SetCursor_uScriptAct_SetCursor_13 = new uScriptAct_SetCursor( );
   /// <summary>
   /// No method in this class assigns this field, so Relay_In_13 always passes its default value.
   /// Relay_In_8, by contrast, passes the loaded teleport image.
   /// </summary>
   UnityEngine.Texture2D logic_uScriptAct_SetCursor_cursorImage_13;
   UnityEngine.Vector2 logic_uScriptAct_SetCursor_hotSpot_13 = new Vector2( (float)0, (float)0 );
   bool logic_uScriptAct_SetCursor_Out_13 = true;

   //pointer to script instanced logic node
   uScriptAct_InputSystemMouseButtonEvent logic_uScriptAct_InputSystemMouseButtonEvent_uScriptAct_InputSystemMouseButtonEvent_17 = new uScriptAct_InputSystemMouseButtonEvent( );
   /// <summary>
   /// Relay_Activate_17 and Relay_Deactivate_17 both pass this pair, MouseUp of the Right button.
   /// The listener they switch on and off is therefore the one whose OnEvent starts the teleport
   /// chain.
   /// </summary>
   uScriptAct_InputSystemMouseButtonEvent.EventType logic_uScriptAct_InputSystemMouseButtonEvent_eventType_17 = uScriptAct_InputSystemMouseButtonEvent.EventType.MouseUp;
   uScriptAct_InputSystemMouseButtonEvent.Button logic_uScriptAct_InputSystemMouseButtonEvent_button_17 = uScriptAct_InputSystemMouseButtonEvent.Button.Right;

   //pointer to script instanced logic node
   uScriptAct_NavigationState logic_uScriptAct_NavigationState_uScriptAct_NavigationState_18 = new uScriptAct_NavigationState( );
   bool logic_uScriptAct_NavigationState_Out_18 = true;

   //pointer to script instanced logic node
   uScriptAct_GetActiveCamera logic_uScriptAct_GetActiveCamera_uScriptAct_GetActiveCamera_19 = new uScriptAct_GetActiveCamera( );
   /// <summary>
   /// Out target of the active-camera lookup in Relay_In_19, copied straight into local_9.
   /// </summary>
   UnityEngine.GameObject logic_uScriptAct_GetActiveCamera_camera_19;
   bool logic_uScriptAct_GetActiveCamera_Out_19 = true;

   //pointer to script instanced logic node
   uScriptAct_Interactive3DMap logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_20 = new uScriptAct_Interactive3DMap( );
   /// <summary>
   /// Neither this field nor camera_60 is assigned in this class. Relay_Activate_20 and
   /// Relay_Activate_60 pass them as they stand.
   /// </summary>
   UnityEngine.GameObject logic_uScriptAct_Interactive3DMap_camera_20;
   bool logic_uScriptAct_Interactive3DMap_Out_20 = true;

   //pointer to script instanced logic node
   uScriptAct_Updater logic_uScriptAct_Updater_uScriptAct_Updater_22 = new uScriptAct_Updater( );
   /// <summary>
   /// Polling flag for updater 22. Relay_Begin_22 and Relay_End_22 set it to true, Relay_Driven_22
   /// refreshes it from the node's Driven() result, and Update checks it on each call. Once
   /// Driven() returns false, Update stops calling into this updater until the button is pressed
   /// again.
   /// </summary>
   bool logic_uScriptAct_Updater_Driven_22 = false;
   bool logic_uScriptAct_Updater_Out_22 = true;
   bool logic_uScriptAct_Updater_OnUpdate_22 = true;

   //pointer to script instanced logic node
   uScriptAct_Updater logic_uScriptAct_Updater_uScriptAct_Updater_27 = new uScriptAct_Updater( );
   /// <summary>
   /// Polling flag for updater 27, which repeats the Rotate step of -0.65 for RotateRightButton. It
   /// follows the same set, refresh and check cycle as the flag for updater 22.
   /// </summary>
   bool logic_uScriptAct_Updater_Driven_27 = false;
   bool logic_uScriptAct_Updater_Out_27 = true;
   bool logic_uScriptAct_Updater_OnUpdate_27 = true;

   //pointer to script instanced logic node
   uScriptAct_CallActionWithFloatParam logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_28 = new uScriptAct_CallActionWithFloatParam( );
   /// <summary>
   /// The type name and action name reach the Call node only as plain strings. Renaming the target
   /// type or its Rotate, ZoomInOutCenter, MoveLeftRight or MoveUpDown actions would therefore not
   /// be caught when this class compiles.
   /// </summary>
   System.String logic_uScriptAct_CallActionWithFloatParam_typeName_28 = "Daltalia.Cameras.TopViewCameraMechanicImpl";
   System.String logic_uScriptAct_CallActionWithFloatParam_actionName_28 = "Rotate";
   /// <summary>
   /// Step passed to Rotate on each call of Relay_Call_28, which is driven by RotateLeftButton.
   /// Node 29 passes -0.65 to the same action, so the two rotate buttons send equal steps with
   /// opposite signs.
   /// </summary>
   System.Single logic_uScriptAct_CallActionWithFloatParam_value_28 = (float)0.65;
   bool logic_uScriptAct_CallActionWithFloatParam_Out_28 = true;

   //pointer to script instanced logic node
   uScriptAct_CallActionWithFloatParam logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_29 = new uScriptAct_CallActionWithFloatParam( );
   System.String logic_uScriptAct_CallActionWithFloatParam_typeName_29 = "Daltalia.Cameras.TopViewCameraMechanicImpl";
   System.String logic_uScriptAct_CallActionWithFloatParam_actionName_29 = "Rotate";
   System.Single logic_uScriptAct_CallActionWithFloatParam_value_29 = (float)-0.65;
   bool logic_uScriptAct_CallActionWithFloatParam_Out_29 = true;

   //pointer to script instanced logic node
   uScriptAct_CallActionWithFloatParam logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_30 = new uScriptAct_CallActionWithFloatParam( );
   System.String logic_uScriptAct_CallActionWithFloatParam_typeName_30 = "Daltalia.Cameras.TopViewCameraMechanicImpl";
   System.String logic_uScriptAct_CallActionWithFloatParam_actionName_30 = "ZoomInOutCenter";
   /// <summary>
   /// -0.018 for ZoomOutButton's chain through updater 34. Node 37 passes +0.018 to the same action
   /// for ZoomInButton.
   /// </summary>
   System.Single logic_uScriptAct_CallActionWithFloatParam_value_30 = (float)-0.018;
   bool logic_uScriptAct_CallActionWithFloatParam_Out_30 = true;

   //pointer to script instanced logic node
   uScriptAct_Updater logic_uScriptAct_Updater_uScriptAct_Updater_32 = new uScriptAct_Updater( );
   bool logic_uScriptAct_Updater_Driven_32 = false;
   bool logic_uScriptAct_Updater_Out_32 = true;
   bool logic_uScriptAct_Updater_OnUpdate_32 = true;

   //pointer to script instanced logic node
   uScriptAct_Updater logic_uScriptAct_Updater_uScriptAct_Updater_34 = new uScriptAct_Updater( );
   bool logic_uScriptAct_Updater_Driven_34 = false;
   bool logic_uScriptAct_Updater_Out_34 = true;
   bool logic_uScriptAct_Updater_OnUpdate_34 = true;

   //pointer to script instanced logic node
   uScriptAct_CallActionWithFloatParam logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_37 = new uScriptAct_CallActionWithFloatParam( );
   System.String logic_uScriptAct_CallActionWithFloatParam_typeName_37 = "Daltalia.Cameras.TopViewCameraMechanicImpl";
   System.String logic_uScriptAct_CallActionWithFloatParam_actionName_37 = "ZoomInOutCenter";
   System.Single logic_uScriptAct_CallActionWithFloatParam_value_37 = (float)0.018;
   bool logic_uScriptAct_CallActionWithFloatParam_Out_37 = true;

   //pointer to script instanced logic node
   uScriptAct_CallActionWithFloatParam logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_38 = new uScriptAct_CallActionWithFloatParam( );
   System.String logic_uScriptAct_CallActionWithFloatParam_typeName_38 = "Daltalia.Cameras.TopViewCameraMechanicImpl";
   System.String logic_uScriptAct_CallActionWithFloatParam_actionName_38 = "MoveLeftRight";
   /// <summary>
   /// +0.1 on MoveLeftRight for MoveRightButton through updater 45. Node 52 passes -0.1 for
   /// MoveLeftButton.
   /// </summary>
   System.Single logic_uScriptAct_CallActionWithFloatParam_value_38 = (float)0.1;
   bool logic_uScriptAct_CallActionWithFloatParam_Out_38 = true;

   //pointer to script instanced logic node
   uScriptAct_Updater logic_uScriptAct_Updater_uScriptAct_Updater_41 = new uScriptAct_Updater( );
   bool logic_uScriptAct_Updater_Driven_41 = false;
   bool logic_uScriptAct_Updater_Out_41 = true;
   bool logic_uScriptAct_Updater_OnUpdate_41 = true;

   //pointer to script instanced logic node
   uScriptAct_Updater logic_uScriptAct_Updater_uScriptAct_Updater_44 = new uScriptAct_Updater( );
   bool logic_uScriptAct_Updater_Driven_44 = false;
   bool logic_uScriptAct_Updater_Out_44 = true;
   bool logic_uScriptAct_Updater_OnUpdate_44 = true;

   //pointer to script instanced logic node
   uScriptAct_Updater logic_uScriptAct_Updater_uScriptAct_Updater_45 = new uScriptAct_Updater( );
   bool logic_uScriptAct_Updater_Driven_45 = false;
   bool logic_uScriptAct_Updater_Out_45 = true;
   bool logic_uScriptAct_Updater_OnUpdate_45 = true;

   //pointer to script instanced logic node
   uScriptAct_Updater logic_uScriptAct_Updater_uScriptAct_Updater_46 = new uScriptAct_Updater( );
   bool logic_uScriptAct_Updater_Driven_46 = false;
   bool logic_uScriptAct_Updater_Out_46 = true;
   bool logic_uScriptAct_Updater_OnUpdate_46 = true;

   //pointer to script instanced logic node
   uScriptAct_CallActionWithFloatParam logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_50 = new uScriptAct_CallActionWithFloatParam( );
   System.String logic_uScriptAct_CallActionWithFloatParam_typeName_50 = "Daltalia.Cameras.TopViewCameraMechanicImpl";
   System.String logic_uScriptAct_CallActionWithFloatParam_actionName_50 = "MoveUpDown";
   /// <summary>
   /// +0.1 on MoveUpDown for MoveUpButton through updater 44. Node 53 passes -0.1 for
   /// MoveDownButton.
   /// </summary>
   System.Single logic_uScriptAct_CallActionWithFloatParam_value_50 = (float)0.1;
   bool logic_uScriptAct_CallActionWithFloatParam_Out_50 = true;

   //pointer to script instanced logic node
   uScriptAct_CallActionWithFloatParam logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_52 = new uScriptAct_CallActionWithFloatParam( );
   System.String logic_uScriptAct_CallActionWithFloatParam_typeName_52 = "Daltalia.Cameras.TopViewCameraMechanicImpl";
   System.String logic_uScriptAct_CallActionWithFloatParam_actionName_52 = "MoveLeftRight";
   System.Single logic_uScriptAct_CallActionWithFloatParam_value_52 = (float)-0.1;
   bool logic_uScriptAct_CallActionWithFloatParam_Out_52 = true;

   //pointer to script instanced logic node
   uScriptAct_CallActionWithFloatParam logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_53 = new uScriptAct_CallActionWithFloatParam( );
   System.String logic_uScriptAct_CallActionWithFloatParam_typeName_53 = "Daltalia.Cameras.TopViewCameraMechanicImpl";
   System.String logic_uScriptAct_CallActionWithFloatParam_actionName_53 = "MoveUpDown";
   System.Single logic_uScriptAct_CallActionWithFloatParam_value_53 = (float)-0.1;
   bool logic_uScriptAct_CallActionWithFloatParam_Out_53 = true;

   //pointer to script instanced logic node
   uScriptAct_uGUISetToggleState logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_54 = new uScriptAct_uGUISetToggleState( );
   /// <summary>
   /// Reloaded from TeleportToggle in Relay_True_54 and Relay_False_54, after their rewire check
   /// and just before the state call, so the node always acts on the current toggle object.
   /// </summary>
   UnityEngine.GameObject logic_uScriptAct_uGUISetToggleState_toggle_54;
   bool logic_uScriptAct_uGUISetToggleState_Out_54 = true;

   //pointer to script instanced logic node
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_55 = new uScriptCon_CompareBool( );
   /// <summary>
   /// Copied from local_i3DNavigationActive on each update hook. Only the compare node's True
   /// output leads on, to Relay_In_62.
   /// </summary>
   bool logic_uScriptCon_CompareBool_Bool_55 = (bool) false;
   bool logic_uScriptCon_CompareBool_True_55 = true;
   bool logic_uScriptCon_CompareBool_False_55 = true;

   //pointer to script instanced logic node
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_59 = new uScriptAct_SetBool( );
   /// <summary>
   /// Out target of the SetBool node. Relay_True_59 and Relay_False_59 copy it straight into
   /// local_i3DNavigationActive.
   /// </summary>
   bool logic_uScriptAct_SetBool_Target_59;
   bool logic_uScriptAct_SetBool_Out_59 = true;
   bool logic_uScriptAct_SetBool_SetTrue_59 = true;
   bool logic_uScriptAct_SetBool_SetFalse_59 = true;

   //pointer to script instanced logic node
   uScriptAct_Interactive3DMap logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_60 = new uScriptAct_Interactive3DMap( );
   UnityEngine.GameObject logic_uScriptAct_Interactive3DMap_camera_60;
   bool logic_uScriptAct_Interactive3DMap_Out_60 = true;

   //pointer to script instanced logic node
   uScriptAct_Interactive3DMapGetCompasRotation logic_uScriptAct_Interactive3DMapGetCompasRotation_uScriptAct_Interactive3DMapGetCompasRotation_62 = new uScriptAct_Interactive3DMapGetCompasRotation( );
   /// <summary>
   /// Compass reading stored into local_CameraRotationZAngle. Although the name says Y, the
   /// processed value ends up on NorthImage's Z axis in Relay_In_63.
   /// </summary>
   System.Single logic_uScriptAct_Interactive3DMapGetCompasRotation_rotationY_62;
   bool logic_uScriptAct_Interactive3DMapGetCompasRotation_Out_62 = true;

   //pointer to script instanced logic node
   uScriptAct_SetGameObjectRotation logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_63 = new uScriptAct_SetGameObjectRotation( );
   /// <summary>
   /// Relay_In_63 replaces this on every call with a one-element array holding NorthImage.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectRotation_Target_63 = new UnityEngine.GameObject [] {};
   /// <summary>
   /// X and Y stay 0, no axis is ignored, the space is World and AsOffset is false. Each call
   /// therefore hands the node X = 0, Y = 0 and Z = the processed compass angle as absolute world
   /// angles.
   /// </summary>
   System.Single logic_uScriptAct_SetGameObjectRotation_XDegrees_63 = (float) 0;
   System.Single logic_uScriptAct_SetGameObjectRotation_YDegrees_63 = (float) 0;
   System.Single logic_uScriptAct_SetGameObjectRotation_ZDegrees_63;
   System.Boolean logic_uScriptAct_SetGameObjectRotation_IgnoreX_63 = (bool) false;
   System.Boolean logic_uScriptAct_SetGameObjectRotation_IgnoreY_63 = (bool) false;
   System.Boolean logic_uScriptAct_SetGameObjectRotation_IgnoreZ_63 = (bool) false;
   UnityEngine.Space logic_uScriptAct_SetGameObjectRotation_CoordinateSystem_63 = UnityEngine.Space.World;
   System.Boolean logic_uScriptAct_SetGameObjectRotation_AsOffset_63 = (bool) false;
   bool logic_uScriptAct_SetGameObjectRotation_Out_63 = true;

   //pointer to script instanced logic node
   uScriptAct_MultiplyFloat logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_65 = new uScriptAct_MultiplyFloat( );
   System.Single[] logic_uScriptAct_MultiplyFloat_A_65 = new System.Single[] {};
   /// <summary>
   /// Fixed one-element factor array holding -1. Relay_In_65 rebuilds A from
   /// local_CameraRotationZAngle on every call, while B never changes.
   /// </summary>
   System.Single[] logic_uScriptAct_MultiplyFloat_B_65 = new System.Single [] {-1};
   System.Single logic_uScriptAct_MultiplyFloat_FloatResult_65;
   System.Int32 logic_uScriptAct_MultiplyFloat_IntResult_65;
   bool logic_uScriptAct_MultiplyFloat_Out_65 = true;

   //pointer to script instanced logic node
   uScriptAct_CameraTeleportTo logic_uScriptAct_CameraTeleportTo_uScriptAct_CameraTeleportTo_67 = new uScriptAct_CameraTeleportTo( );
   UnityEngine.GameObject logic_uScriptAct_CameraTeleportTo_camera_67;
   UnityEngine.Vector3 logic_uScriptAct_CameraTeleportTo_position_67 = new Vector3( );
   /// <summary>
   /// Nothing in this class assigns this quaternion after its initializer. Both teleport relays
   /// pass it exactly as it stands.
   /// </summary>
   UnityEngine.Quaternion logic_uScriptAct_CameraTeleportTo_rotation_67 = new Quaternion( (float)0, (float)0, (float)0, (float)0 );
   bool logic_uScriptAct_CameraTeleportTo_Out_67 = true;
   bool logic_uScriptAct_CameraTeleportTo_Success_67 = true;
   /// <summary>
   /// Called from Start. For each UI object whose reference changed, or for every one while not yet
   /// registered, it detaches the three handlers from the old object's listener, adds a listener
   /// component to the current object if it lacks one, and attaches the handlers again. Unlike
   /// RegisterForUnityHooks, it also captures parentGameObject into both owner connections before
   /// hooking the start and per-frame events.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners( );
      if ( ( (UnityEngine.Object)this.local_9_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_9_UnityEngine_GameObject || (m_RegisteredForEvents == false) ) )
      {
         this.local_9_UnityEngine_GameObject_previous = this.local_9_UnityEngine_GameObject;
      }
      // The casts route the comparisons through Unity's Object equality, so a destroyed previous
      // toggle compares equal to null and is skipped rather than queried for a component.
      if ( (UnityEngine.Object)TeleportToggle_previous != (UnityEngine.Object)TeleportToggle || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)TeleportToggle_previous )
         {
            uScript_uGUIToggleButtonEvents component = TeleportToggle_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               // Removal with a newly built delegate works because delegates made from the same
               // instance method on the same target compare equal. This is how the old object's
               // listener loses exactly these handlers.
               component.ToggleOnCallback -= new EventHandler(Instance_ToggleOnCallback_16);
               component.ToggleOffCallback -= new EventHandler(Instance_ToggleOffCallback_16);
               component.ToggleCallback -= new EventHandler(Instance_ToggleCallback_16);
            }
         }
         // _previous is updated before anything is attached. Even when TeleportToggle is now null,
         // the old object is forgotten and will not be detached a second time on a later pass.
         TeleportToggle_previous = TeleportToggle;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)TeleportToggle )
         {
            uScript_uGUIToggleButtonEvents component = TeleportToggle.GetComponent<uScript_uGUIToggleButtonEvents>();
            // A missing listener component is added on the spot, so assigning a UI object that has
            // no listener is enough for its events to start arriving.
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIToggleButtonEvents)TeleportToggle.AddComponent<uScript_uGUIToggleButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ToggleOnCallback += new EventHandler(Instance_ToggleOnCallback_16);
               component.ToggleOffCallback += new EventHandler(Instance_ToggleOffCallback_16);
               component.ToggleCallback += new EventHandler(Instance_ToggleCallback_16);
            }
         }
      }
      // The same detach, remember and attach sequence, but with the click listener. Handlers with
      // suffix 23 lead to updater 22 and the +0.65 Rotate step.
      if ( (UnityEngine.Object)RotateLeftButton_previous != (UnityEngine.Object)RotateLeftButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)RotateLeftButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = RotateLeftButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_23);
               component.ClickHold -= new EventHandler(Instance_ClickHold_23);
               component.ClickUp -= new EventHandler(Instance_ClickUp_23);
            }
         }
         RotateLeftButton_previous = RotateLeftButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)RotateLeftButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = RotateLeftButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)RotateLeftButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_23);
               component.ClickHold += new EventHandler(Instance_ClickHold_23);
               component.ClickUp += new EventHandler(Instance_ClickUp_23);
            }
         }
      }
      // Handlers with suffix 26 belong to the rotate-right button and lead to updater 27.
      if ( (UnityEngine.Object)RotateRightButton_previous != (UnityEngine.Object)RotateRightButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)RotateRightButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = RotateRightButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_26);
               component.ClickHold -= new EventHandler(Instance_ClickHold_26);
               component.ClickUp -= new EventHandler(Instance_ClickUp_26);
            }
         }
         RotateRightButton_previous = RotateRightButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)RotateRightButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = RotateRightButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)RotateRightButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_26);
               component.ClickHold += new EventHandler(Instance_ClickHold_26);
               component.ClickUp += new EventHandler(Instance_ClickUp_26);
            }
         }
      }
      // ZoomOutButton uses handlers with suffix 31, which lead to updater 34 rather than updater
      // 32. The numbers do not line up in order, so follow the calls when tracing a button.
      if ( (UnityEngine.Object)ZoomOutButton_previous != (UnityEngine.Object)ZoomOutButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)ZoomOutButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = ZoomOutButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_31);
               component.ClickHold -= new EventHandler(Instance_ClickHold_31);
               component.ClickUp -= new EventHandler(Instance_ClickUp_31);
            }
         }
         ZoomOutButton_previous = ZoomOutButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)ZoomOutButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = ZoomOutButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)ZoomOutButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_31);
               component.ClickHold += new EventHandler(Instance_ClickHold_31);
               component.ClickUp += new EventHandler(Instance_ClickUp_31);
            }
         }
      }
      if ( (UnityEngine.Object)ZoomInButton_previous != (UnityEngine.Object)ZoomInButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)ZoomInButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = ZoomInButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_36);
               component.ClickHold -= new EventHandler(Instance_ClickHold_36);
               component.ClickUp -= new EventHandler(Instance_ClickUp_36);
            }
         }
         ZoomInButton_previous = ZoomInButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)ZoomInButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = ZoomInButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)ZoomInButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_36);
               component.ClickHold += new EventHandler(Instance_ClickHold_36);
               component.ClickUp += new EventHandler(Instance_ClickUp_36);
            }
         }
      }
      // The four movement buttons follow in the order down, right, up, left, each with its own
      // suffix: 48, 39, 40 and 51.
      if ( (UnityEngine.Object)MoveDownButton_previous != (UnityEngine.Object)MoveDownButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveDownButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveDownButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_48);
               component.ClickHold -= new EventHandler(Instance_ClickHold_48);
               component.ClickUp -= new EventHandler(Instance_ClickUp_48);
            }
         }
         MoveDownButton_previous = MoveDownButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveDownButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveDownButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)MoveDownButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_48);
               component.ClickHold += new EventHandler(Instance_ClickHold_48);
               component.ClickUp += new EventHandler(Instance_ClickUp_48);
            }
         }
      }
      if ( (UnityEngine.Object)MoveRightButton_previous != (UnityEngine.Object)MoveRightButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveRightButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveRightButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_39);
               component.ClickHold -= new EventHandler(Instance_ClickHold_39);
               component.ClickUp -= new EventHandler(Instance_ClickUp_39);
            }
         }
         MoveRightButton_previous = MoveRightButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveRightButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveRightButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)MoveRightButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_39);
               component.ClickHold += new EventHandler(Instance_ClickHold_39);
               component.ClickUp += new EventHandler(Instance_ClickUp_39);
            }
         }
      }
      if ( (UnityEngine.Object)MoveUpButton_previous != (UnityEngine.Object)MoveUpButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveUpButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveUpButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_40);
               component.ClickHold -= new EventHandler(Instance_ClickHold_40);
               component.ClickUp -= new EventHandler(Instance_ClickUp_40);
            }
         }
         MoveUpButton_previous = MoveUpButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveUpButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveUpButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)MoveUpButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_40);
               component.ClickHold += new EventHandler(Instance_ClickHold_40);
               component.ClickUp += new EventHandler(Instance_ClickUp_40);
            }
         }
      }
      if ( (UnityEngine.Object)MoveLeftButton_previous != (UnityEngine.Object)MoveLeftButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveLeftButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveLeftButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_51);
               component.ClickHold -= new EventHandler(Instance_ClickHold_51);
               component.ClickUp -= new EventHandler(Instance_ClickUp_51);
            }
         }
         MoveLeftButton_previous = MoveLeftButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveLeftButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveLeftButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)MoveLeftButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_51);
               component.ClickHold += new EventHandler(Instance_ClickHold_51);
               component.ClickUp += new EventHandler(Instance_ClickUp_51);
            }
         }
      }
      // NorthImage has no listener, so this pass only brings its _previous copy in line with it.
      if ( (UnityEngine.Object)NorthImage_previous != (UnityEngine.Object)NorthImage || m_RegisteredForEvents == false )
      {
         NorthImage_previous = NorthImage;
      }
      // RegisterForUnityHooks only reattaches to an owner that is already non-null. This block is
      // therefore the only place the start hook is first attached, and it runs whenever no owner
      // has been captured yet or registration is not marked done.
      if ( (UnityEngine.Object)null == owner_Connection_3 || m_RegisteredForEvents == false )
      {
         owner_Connection_3 = parentGameObject;
         if ( null != owner_Connection_3 )
         {
            uScript_Global component = owner_Connection_3.GetComponent<uScript_Global>();
            if ( null == component )
            {
               component = (uScript_Global)owner_Connection_3.AddComponent<uScript_Global>();
            }
            if ( null != component )
            {
               component.uScriptStart += new uScript_Global.uScriptEventHandler( Instance_uScriptStart_2 );
               component.uScriptLateStart += new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_2 );
            }
         }
      }
      // Same capture for the per-frame listener. Its OnUpdate drives Relay_In_55, while the late
      // and fixed update relays are empty.
      if ( (UnityEngine.Object)null == owner_Connection_61 || m_RegisteredForEvents == false )
      {
         owner_Connection_61 = parentGameObject;
         if ( null != owner_Connection_61 )
         {
            uScript_Update component = owner_Connection_61.GetComponent<uScript_Update>();
            if ( null == component )
            {
               component = (uScript_Update)owner_Connection_61.AddComponent<uScript_Update>();
            }
            if ( null != component )
            {
               component.OnUpdate += new uScript_Update.uScriptEventHandler( Instance_OnUpdate_56 );
               component.OnLateUpdate += new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_56 );
               component.OnFixedUpdate += new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_56 );
            }
         }
      }
   }
   /// <summary>
   /// Called from OnEnable. The UI-object passes match SyncUnityHooks, but the start and per-frame
   /// hooks are only reattached to owners captured earlier. After OnDisable the flag is false, so
   /// each button block removes the handlers before re-adding them, which keeps a re-enable from
   /// leaving duplicate subscriptions.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners( );
      if ( ( (UnityEngine.Object)this.local_9_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_9_UnityEngine_GameObject || (m_RegisteredForEvents == false) ) )
      {
         this.local_9_UnityEngine_GameObject_previous = this.local_9_UnityEngine_GameObject;
      }
      // Identical to the toggle block in SyncUnityHooks. Any change to how a listener is wired
      // must be made in both places, and in the two toggle-state relays, to stay consistent.
      if ( (UnityEngine.Object)TeleportToggle_previous != (UnityEngine.Object)TeleportToggle || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)TeleportToggle_previous )
         {
            uScript_uGUIToggleButtonEvents component = TeleportToggle_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ToggleOnCallback -= new EventHandler(Instance_ToggleOnCallback_16);
               component.ToggleOffCallback -= new EventHandler(Instance_ToggleOffCallback_16);
               component.ToggleCallback -= new EventHandler(Instance_ToggleCallback_16);
            }
         }
         TeleportToggle_previous = TeleportToggle;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)TeleportToggle )
         {
            uScript_uGUIToggleButtonEvents component = TeleportToggle.GetComponent<uScript_uGUIToggleButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIToggleButtonEvents)TeleportToggle.AddComponent<uScript_uGUIToggleButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ToggleOnCallback += new EventHandler(Instance_ToggleOnCallback_16);
               component.ToggleOffCallback += new EventHandler(Instance_ToggleOffCallback_16);
               component.ToggleCallback += new EventHandler(Instance_ToggleCallback_16);
            }
         }
      }
      if ( (UnityEngine.Object)RotateLeftButton_previous != (UnityEngine.Object)RotateLeftButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)RotateLeftButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = RotateLeftButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_23);
               component.ClickHold -= new EventHandler(Instance_ClickHold_23);
               component.ClickUp -= new EventHandler(Instance_ClickUp_23);
            }
         }
         RotateLeftButton_previous = RotateLeftButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)RotateLeftButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = RotateLeftButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)RotateLeftButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_23);
               component.ClickHold += new EventHandler(Instance_ClickHold_23);
               component.ClickUp += new EventHandler(Instance_ClickUp_23);
            }
         }
      }
      if ( (UnityEngine.Object)RotateRightButton_previous != (UnityEngine.Object)RotateRightButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)RotateRightButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = RotateRightButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_26);
               component.ClickHold -= new EventHandler(Instance_ClickHold_26);
               component.ClickUp -= new EventHandler(Instance_ClickUp_26);
            }
         }
         RotateRightButton_previous = RotateRightButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)RotateRightButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = RotateRightButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)RotateRightButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_26);
               component.ClickHold += new EventHandler(Instance_ClickHold_26);
               component.ClickUp += new EventHandler(Instance_ClickUp_26);
            }
         }
      }
      if ( (UnityEngine.Object)ZoomOutButton_previous != (UnityEngine.Object)ZoomOutButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)ZoomOutButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = ZoomOutButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_31);
               component.ClickHold -= new EventHandler(Instance_ClickHold_31);
               component.ClickUp -= new EventHandler(Instance_ClickUp_31);
            }
         }
         ZoomOutButton_previous = ZoomOutButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)ZoomOutButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = ZoomOutButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)ZoomOutButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_31);
               component.ClickHold += new EventHandler(Instance_ClickHold_31);
               component.ClickUp += new EventHandler(Instance_ClickUp_31);
            }
         }
      }
      if ( (UnityEngine.Object)ZoomInButton_previous != (UnityEngine.Object)ZoomInButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)ZoomInButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = ZoomInButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_36);
               component.ClickHold -= new EventHandler(Instance_ClickHold_36);
               component.ClickUp -= new EventHandler(Instance_ClickUp_36);
            }
         }
         ZoomInButton_previous = ZoomInButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)ZoomInButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = ZoomInButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)ZoomInButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_36);
               component.ClickHold += new EventHandler(Instance_ClickHold_36);
               component.ClickUp += new EventHandler(Instance_ClickUp_36);
            }
         }
      }
      if ( (UnityEngine.Object)MoveDownButton_previous != (UnityEngine.Object)MoveDownButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveDownButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveDownButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_48);
               component.ClickHold -= new EventHandler(Instance_ClickHold_48);
               component.ClickUp -= new EventHandler(Instance_ClickUp_48);
            }
         }
         MoveDownButton_previous = MoveDownButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveDownButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveDownButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)MoveDownButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_48);
               component.ClickHold += new EventHandler(Instance_ClickHold_48);
               component.ClickUp += new EventHandler(Instance_ClickUp_48);
            }
         }
      }
      if ( (UnityEngine.Object)MoveRightButton_previous != (UnityEngine.Object)MoveRightButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveRightButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveRightButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_39);
               component.ClickHold -= new EventHandler(Instance_ClickHold_39);
               component.ClickUp -= new EventHandler(Instance_ClickUp_39);
            }
         }
         MoveRightButton_previous = MoveRightButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveRightButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveRightButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)MoveRightButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_39);
               component.ClickHold += new EventHandler(Instance_ClickHold_39);
               component.ClickUp += new EventHandler(Instance_ClickUp_39);
            }
         }
      }
      if ( (UnityEngine.Object)MoveUpButton_previous != (UnityEngine.Object)MoveUpButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveUpButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveUpButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_40);
               component.ClickHold -= new EventHandler(Instance_ClickHold_40);
               component.ClickUp -= new EventHandler(Instance_ClickUp_40);
            }
         }
         MoveUpButton_previous = MoveUpButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveUpButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveUpButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)MoveUpButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_40);
               component.ClickHold += new EventHandler(Instance_ClickHold_40);
               component.ClickUp += new EventHandler(Instance_ClickUp_40);
            }
         }
      }
      if ( (UnityEngine.Object)MoveLeftButton_previous != (UnityEngine.Object)MoveLeftButton || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveLeftButton_previous )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveLeftButton_previous.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown -= new EventHandler(Instance_ClickDown_51);
               component.ClickHold -= new EventHandler(Instance_ClickHold_51);
               component.ClickUp -= new EventHandler(Instance_ClickUp_51);
            }
         }
         MoveLeftButton_previous = MoveLeftButton;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)MoveLeftButton )
         {
            uScript_uGUIExtraEventsButtonEvents component = MoveLeftButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIExtraEventsButtonEvents)MoveLeftButton.AddComponent<uScript_uGUIExtraEventsButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ClickDown += new EventHandler(Instance_ClickDown_51);
               component.ClickHold += new EventHandler(Instance_ClickHold_51);
               component.ClickUp += new EventHandler(Instance_ClickUp_51);
            }
         }
      }
      if ( (UnityEngine.Object)NorthImage_previous != (UnityEngine.Object)NorthImage || m_RegisteredForEvents == false )
      {
         NorthImage_previous = NorthImage;
      }
      // Requires an owner captured by an earlier Start and a cleared registration flag. OnDisable
      // removed these handlers through UnregisterEventListeners, so adding them here restores
      // exactly one subscription.
      if ( null != owner_Connection_3 && m_RegisteredForEvents == false )
      {
         uScript_Global component = owner_Connection_3.GetComponent<uScript_Global>();
         if ( null == component )
         {
            component = (uScript_Global)owner_Connection_3.AddComponent<uScript_Global>();
         }
         if ( null != component )
         {
            component.uScriptStart += new uScript_Global.uScriptEventHandler( Instance_uScriptStart_2 );
            component.uScriptLateStart += new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_2 );
         }
      }
      if ( null != owner_Connection_61 && m_RegisteredForEvents == false )
      {
         uScript_Update component = owner_Connection_61.GetComponent<uScript_Update>();
         if ( null == component )
         {
            component = (uScript_Update)owner_Connection_61.AddComponent<uScript_Update>();
         }
         if ( null != component )
         {
            component.OnUpdate += new uScript_Update.uScriptEventHandler( Instance_OnUpdate_56 );
            component.OnLateUpdate += new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_56 );
            component.OnFixedUpdate += new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_56 );
         }
      }
   }
   /// <summary>
   /// Empty. It is called at the start of both hook passes and on every Update call, so any code
   /// placed here would run at all of those points.
   /// </summary>
   void SyncEventListeners()
   {
   }
   /// <summary>
   /// Called from OnDisable. It detaches the handlers from the listener on each current UI object
   /// and on both captured owners. The listener components themselves stay on their objects, so the
   /// next OnEnable finds and reuses them instead of adding new ones.
   /// </summary>
   void UnregisterEventListeners()
   {
      // Because TeleportToggle is typed as GameObject, this plain null check still uses Unity's
      // Object equality, so a destroyed toggle counts as null.
      if ( null != TeleportToggle )
      {
         uScript_uGUIToggleButtonEvents component = TeleportToggle.GetComponent<uScript_uGUIToggleButtonEvents>();
         if ( null != component )
         {
            component.ToggleOnCallback -= new EventHandler(Instance_ToggleOnCallback_16);
            component.ToggleOffCallback -= new EventHandler(Instance_ToggleOffCallback_16);
            component.ToggleCallback -= new EventHandler(Instance_ToggleCallback_16);
         }
      }
      if ( null != RotateLeftButton )
      {
         uScript_uGUIExtraEventsButtonEvents component = RotateLeftButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
         if ( null != component )
         {
            component.ClickDown -= new EventHandler(Instance_ClickDown_23);
            component.ClickHold -= new EventHandler(Instance_ClickHold_23);
            component.ClickUp -= new EventHandler(Instance_ClickUp_23);
         }
      }
      if ( null != RotateRightButton )
      {
         uScript_uGUIExtraEventsButtonEvents component = RotateRightButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
         if ( null != component )
         {
            component.ClickDown -= new EventHandler(Instance_ClickDown_26);
            component.ClickHold -= new EventHandler(Instance_ClickHold_26);
            component.ClickUp -= new EventHandler(Instance_ClickUp_26);
         }
      }
      if ( null != ZoomOutButton )
      {
         uScript_uGUIExtraEventsButtonEvents component = ZoomOutButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
         if ( null != component )
         {
            component.ClickDown -= new EventHandler(Instance_ClickDown_31);
            component.ClickHold -= new EventHandler(Instance_ClickHold_31);
            component.ClickUp -= new EventHandler(Instance_ClickUp_31);
         }
      }
      if ( null != ZoomInButton )
      {
         uScript_uGUIExtraEventsButtonEvents component = ZoomInButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
         if ( null != component )
         {
            component.ClickDown -= new EventHandler(Instance_ClickDown_36);
            component.ClickHold -= new EventHandler(Instance_ClickHold_36);
            component.ClickUp -= new EventHandler(Instance_ClickUp_36);
         }
      }
      if ( null != MoveDownButton )
      {
         uScript_uGUIExtraEventsButtonEvents component = MoveDownButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
         if ( null != component )
         {
            component.ClickDown -= new EventHandler(Instance_ClickDown_48);
            component.ClickHold -= new EventHandler(Instance_ClickHold_48);
            component.ClickUp -= new EventHandler(Instance_ClickUp_48);
         }
      }
      if ( null != MoveRightButton )
      {
         uScript_uGUIExtraEventsButtonEvents component = MoveRightButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
         if ( null != component )
         {
            component.ClickDown -= new EventHandler(Instance_ClickDown_39);
            component.ClickHold -= new EventHandler(Instance_ClickHold_39);
            component.ClickUp -= new EventHandler(Instance_ClickUp_39);
         }
      }
      if ( null != MoveUpButton )
      {
         uScript_uGUIExtraEventsButtonEvents component = MoveUpButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
         if ( null != component )
         {
            component.ClickDown -= new EventHandler(Instance_ClickDown_40);
            component.ClickHold -= new EventHandler(Instance_ClickHold_40);
            component.ClickUp -= new EventHandler(Instance_ClickUp_40);
         }
      }
      if ( null != MoveLeftButton )
      {
         uScript_uGUIExtraEventsButtonEvents component = MoveLeftButton.GetComponent<uScript_uGUIExtraEventsButtonEvents>();
         if ( null != component )
         {
            component.ClickDown -= new EventHandler(Instance_ClickDown_51);
            component.ClickHold -= new EventHandler(Instance_ClickHold_51);
            component.ClickUp -= new EventHandler(Instance_ClickUp_51);
         }
      }
      if ( null != owner_Connection_3 )
      {
         uScript_Global component = owner_Connection_3.GetComponent<uScript_Global>();
         if ( null != component )
         {
            component.uScriptStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptStart_2 );
            component.uScriptLateStart -= new uScript_Global.uScriptEventHandler( Instance_uScriptLateStart_2 );
         }
      }
      if ( null != owner_Connection_61 )
      {
         uScript_Update component = owner_Connection_61.GetComponent<uScript_Update>();
         if ( null != component )
         {
            component.OnUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnUpdate_56 );
            component.OnLateUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnLateUpdate_56 );
            component.OnFixedUpdate -= new uScript_Update.uScriptEventHandler( Instance_OnFixedUpdate_56 );
         }
      }
   }
   /// <summary>
   /// Stores g for the owner connections and passes it to every node. It must run before Start,
   /// because Start's SyncUnityHooks is the only place parentGameObject is read.
   /// </summary>
   public override void SetParent(GameObject g) 
   {
      parentGameObject = g;
      logic_uScriptAct_LoadTexture2D_uScriptAct_LoadTexture2D_0.SetParent(g);
      logic_uScriptAct_RaycastFromCursor_uScriptAct_RaycastFromCursor_7.SetParent(g);
      logic_uScriptAct_SetCursor_uScriptAct_SetCursor_8.SetParent(g);
      logic_uScriptAct_GetActiveCameraComponent_uScriptAct_GetActiveCameraComponent_10.SetParent(g);
      logic_uScriptAct_AddVector3_uScriptAct_AddVector3_11.SetParent(g);
      logic_uScriptAct_SetCursor_uScriptAct_SetCursor_13.SetParent(g);
      logic_uScriptAct_InputSystemMouseButtonEvent_uScriptAct_InputSystemMouseButtonEvent_17.SetParent(g);
      logic_uScriptAct_NavigationState_uScriptAct_NavigationState_18.SetParent(g);
      logic_uScriptAct_GetActiveCamera_uScriptAct_GetActiveCamera_19.SetParent(g);
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_20.SetParent(g);
      logic_uScriptAct_Updater_uScriptAct_Updater_22.SetParent(g);
      logic_uScriptAct_Updater_uScriptAct_Updater_27.SetParent(g);
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_28.SetParent(g);
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_29.SetParent(g);
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_30.SetParent(g);
      logic_uScriptAct_Updater_uScriptAct_Updater_32.SetParent(g);
      logic_uScriptAct_Updater_uScriptAct_Updater_34.SetParent(g);
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_37.SetParent(g);
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_38.SetParent(g);
      logic_uScriptAct_Updater_uScriptAct_Updater_41.SetParent(g);
      logic_uScriptAct_Updater_uScriptAct_Updater_44.SetParent(g);
      logic_uScriptAct_Updater_uScriptAct_Updater_45.SetParent(g);
      logic_uScriptAct_Updater_uScriptAct_Updater_46.SetParent(g);
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_50.SetParent(g);
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_52.SetParent(g);
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_53.SetParent(g);
      logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_54.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_55.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_59.SetParent(g);
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_60.SetParent(g);
      logic_uScriptAct_Interactive3DMapGetCompasRotation_uScriptAct_Interactive3DMapGetCompasRotation_62.SetParent(g);
      logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_63.SetParent(g);
      logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_65.SetParent(g);
      logic_uScriptAct_CameraTeleportTo_uScriptAct_CameraTeleportTo_67.SetParent(g);
   }
   /// <summary>
   /// Subscribes to events that the nodes raise themselves, independent of any UI object: the mouse
   /// listener's OnEvent, and the activate and deactivate events of the navigation-state node and
   /// both Interactive3DMap nodes. OnDestroy removes exactly these subscriptions.
   /// </summary>
   public void Awake()
   {
      // The mouse node's event takes Action<object, EventArgs> rather than EventHandler. The
      // removal in OnDestroy builds the same delegate type over the same method, so the two
      // compare equal.
      logic_uScriptAct_InputSystemMouseButtonEvent_uScriptAct_InputSystemMouseButtonEvent_17.OnEvent += new System.Action<object, EventArgs>(uScriptAct_InputSystemMouseButtonEvent_OnEvent_17);
      logic_uScriptAct_NavigationState_uScriptAct_NavigationState_18.OnActivate += new System.EventHandler(uScriptAct_NavigationState_OnActivate_18);
      logic_uScriptAct_NavigationState_uScriptAct_NavigationState_18.OnDeactivate += new System.EventHandler(uScriptAct_NavigationState_OnDeactivate_18);
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_20.OnActivate += new System.EventHandler(uScriptAct_Interactive3DMap_OnActivate_20);
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_20.OnDeactivate += new System.EventHandler(uScriptAct_Interactive3DMap_OnDeactivate_20);
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_60.OnActivate += new System.EventHandler(uScriptAct_Interactive3DMap_OnActivate_60);
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_60.OnDeactivate += new System.EventHandler(uScriptAct_Interactive3DMap_OnDeactivate_60);
   }
   /// <summary>
   /// Runs the full hook pass, then marks registration done, so later passes only rewire objects
   /// whose references have changed.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Reattaches listeners after a disable. The flag is set only after the pass, because each block
   /// reads it to decide whether to rewire objects that have not changed.
   /// </summary>
   public void OnEnable() 
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Clearing the flag makes the next OnEnable rewire every object, even though none of them
   /// changed.
   /// </summary>
   public void OnDisable() 
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// Polls each updater only while its flag is set. Buttons map to updater, action and step as
   /// follows: RotateLeft 22 Rotate +0.65, RotateRight 27 Rotate -0.65, ZoomIn 32 ZoomInOutCenter
   /// +0.018, ZoomOut 34 ZoomInOutCenter -0.018, MoveLeft 41 MoveLeftRight -0.1, MoveUp 44
   /// MoveUpDown +0.1, MoveRight 45 MoveLeftRight +0.1, MoveDown 46 MoveUpDown -0.1.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      if ( logic_uScriptAct_Updater_Driven_22 )
      {
         Relay_Driven_22();
      }
      if ( logic_uScriptAct_Updater_Driven_27 )
      {
         Relay_Driven_27();
      }
      if ( logic_uScriptAct_Updater_Driven_32 )
      {
         Relay_Driven_32();
      }
      if ( logic_uScriptAct_Updater_Driven_34 )
      {
         Relay_Driven_34();
      }
      if ( logic_uScriptAct_Updater_Driven_41 )
      {
         Relay_Driven_41();
      }
      if ( logic_uScriptAct_Updater_Driven_44 )
      {
         Relay_Driven_44();
      }
      if ( logic_uScriptAct_Updater_Driven_45 )
      {
         Relay_Driven_45();
      }
      if ( logic_uScriptAct_Updater_Driven_46 )
      {
         Relay_Driven_46();
      }
   }
   /// <summary>
   /// Lets the three nodes that hold their own activation state clean up first, then removes the
   /// subscriptions that Awake made to their events.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_NavigationState_uScriptAct_NavigationState_18.OnDestroy();
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_20.OnDestroy();
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_60.OnDestroy();
      logic_uScriptAct_InputSystemMouseButtonEvent_uScriptAct_InputSystemMouseButtonEvent_17.OnEvent -= new System.Action<object, EventArgs>(uScriptAct_InputSystemMouseButtonEvent_OnEvent_17);
      logic_uScriptAct_NavigationState_uScriptAct_NavigationState_18.OnActivate -= new System.EventHandler(uScriptAct_NavigationState_OnActivate_18);
      logic_uScriptAct_NavigationState_uScriptAct_NavigationState_18.OnDeactivate -= new System.EventHandler(uScriptAct_NavigationState_OnDeactivate_18);
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_20.OnActivate -= new System.EventHandler(uScriptAct_Interactive3DMap_OnActivate_20);
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_20.OnDeactivate -= new System.EventHandler(uScriptAct_Interactive3DMap_OnDeactivate_20);
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_60.OnActivate -= new System.EventHandler(uScriptAct_Interactive3DMap_OnActivate_60);
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_60.OnDeactivate -= new System.EventHandler(uScriptAct_Interactive3DMap_OnDeactivate_60);
   }
   /// <summary>
   /// Instance_* methods adapt the listeners' (object, EventArgs) signature to the argument-free
   /// Relay_* methods. Both arguments are ignored, so a relay cannot tell which object raised the
   /// event.
   /// </summary>
   void Instance_uScriptStart_2(object o, EventArgs e)
   {
      Relay_uScriptStart_2();
   }
   void Instance_uScriptLateStart_2(object o, EventArgs e)
   {
      Relay_uScriptLateStart_2();
   }
   void Instance_ToggleOnCallback_16(object o, EventArgs e)
   {
      Relay_ToggleOnCallback_16();
   }
   void Instance_ToggleOffCallback_16(object o, EventArgs e)
   {
      Relay_ToggleOffCallback_16();
   }
   void Instance_ToggleCallback_16(object o, EventArgs e)
   {
      Relay_ToggleCallback_16();
   }
   /// <summary>
   /// The suffixes tie each handler trio to one button: 23 rotate left, 26 rotate right, 31 zoom
   /// out, 36 zoom in, 39 move right, 40 move up, 48 move down and 51 move left.
   /// </summary>
   void Instance_ClickDown_23(object o, EventArgs e)
   {
      Relay_ClickDown_23();
   }
   void Instance_ClickHold_23(object o, EventArgs e)
   {
      Relay_ClickHold_23();
   }
   void Instance_ClickUp_23(object o, EventArgs e)
   {
      Relay_ClickUp_23();
   }
   void Instance_ClickDown_26(object o, EventArgs e)
   {
      Relay_ClickDown_26();
   }
   void Instance_ClickHold_26(object o, EventArgs e)
   {
      Relay_ClickHold_26();
   }
   void Instance_ClickUp_26(object o, EventArgs e)
   {
      Relay_ClickUp_26();
   }
   void Instance_ClickDown_31(object o, EventArgs e)
   {
      Relay_ClickDown_31();
   }
   void Instance_ClickHold_31(object o, EventArgs e)
   {
      Relay_ClickHold_31();
   }
   void Instance_ClickUp_31(object o, EventArgs e)
   {
      Relay_ClickUp_31();
   }
   void Instance_ClickDown_36(object o, EventArgs e)
   {
      Relay_ClickDown_36();
   }
   void Instance_ClickHold_36(object o, EventArgs e)
   {
      Relay_ClickHold_36();
   }
   void Instance_ClickUp_36(object o, EventArgs e)
   {
      Relay_ClickUp_36();
   }
   void Instance_ClickDown_39(object o, EventArgs e)
   {
      Relay_ClickDown_39();
   }
   void Instance_ClickHold_39(object o, EventArgs e)
   {
      Relay_ClickHold_39();
   }
   void Instance_ClickUp_39(object o, EventArgs e)
   {
      Relay_ClickUp_39();
   }
   void Instance_ClickDown_40(object o, EventArgs e)
   {
      Relay_ClickDown_40();
   }
   void Instance_ClickHold_40(object o, EventArgs e)
   {
      Relay_ClickHold_40();
   }
   void Instance_ClickUp_40(object o, EventArgs e)
   {
      Relay_ClickUp_40();
   }
   void Instance_ClickDown_48(object o, EventArgs e)
   {
      Relay_ClickDown_48();
   }
   void Instance_ClickHold_48(object o, EventArgs e)
   {
      Relay_ClickHold_48();
   }
   void Instance_ClickUp_48(object o, EventArgs e)
   {
      Relay_ClickUp_48();
   }
   void Instance_ClickDown_51(object o, EventArgs e)
   {
      Relay_ClickDown_51();
   }
   void Instance_ClickHold_51(object o, EventArgs e)
   {
      Relay_ClickHold_51();
   }
   void Instance_ClickUp_51(object o, EventArgs e)
   {
      Relay_ClickUp_51();
   }
   /// <summary>
   /// Per-frame events from the update listener on the captured owner. Only OnUpdate leads on to
   /// another relay.
   /// </summary>
   void Instance_OnUpdate_56(object o, EventArgs e)
   {
      Relay_OnUpdate_56();
   }
   void Instance_OnLateUpdate_56(object o, EventArgs e)
   {
      Relay_OnLateUpdate_56();
   }
   void Instance_OnFixedUpdate_56(object o, EventArgs e)
   {
      Relay_OnFixedUpdate_56();
   }
   /// <summary>
   /// Relays for events raised by the nodes themselves, subscribed in Awake rather than in the hook
   /// passes, so they do not depend on the registration flag.
   /// </summary>
   void uScriptAct_InputSystemMouseButtonEvent_OnEvent_17(object o, EventArgs e)
   {  //event relay
     Relay_OnEvent_17();
   }
   void uScriptAct_NavigationState_OnActivate_18(object o, EventArgs e)
   {  //event relay
      Relay_OnActivate_18();
   }
   void uScriptAct_NavigationState_OnDeactivate_18(object o, EventArgs e)
   {  //event relay
      Relay_OnDeactivate_18();
   }
   void uScriptAct_Interactive3DMap_OnActivate_20(object o, EventArgs e)
   {  //event relay
      Relay_OnActivate_20();
   }
   void uScriptAct_Interactive3DMap_OnDeactivate_20(object o, EventArgs e)
   {  //event relay
      Relay_OnDeactivate_20();
   }
   void uScriptAct_Interactive3DMap_OnActivate_60(object o, EventArgs e)
   {  //event relay
      Relay_OnActivate_60();
   }
   void uScriptAct_Interactive3DMap_OnDeactivate_60(object o, EventArgs e)
   {  //event relay
      Relay_OnDeactivate_60();
   }
   /// <summary>
   /// Loads the texture named by name_0 and keeps it in local_TeleportCursorImage. Its only caller
   /// is the start relay below, so the image is loaded once per start event.
   /// </summary>
   void Relay_In_0()
   {
      logic_uScriptAct_LoadTexture2D_uScriptAct_LoadTexture2D_0.In(logic_uScriptAct_LoadTexture2D_name_0, out logic_uScriptAct_LoadTexture2D_textureFile_0);
      local_TeleportCursorImage_UnityEngine_Texture2D = (UnityEngine.Texture2D) logic_uScriptAct_LoadTexture2D_textureFile_0;
   }

   void Relay_uScriptStart_2()
   {
      Relay_In_0();
   }

   void Relay_uScriptLateStart_2()
   {
   }

   /// <summary>
   /// Raycasts from the cursor through the camera that Relay_In_10 found and continues to
   /// Relay_In_11 only when the node reports Obstructed. A release over empty space ends the chain,
   /// and the camera stays where it is.
   /// </summary>
   void Relay_In_7()
   {
      logic_uScriptAct_RaycastFromCursor_Camera_7 = (UnityEngine.Camera) local_4_UnityEngine_Camera;
      logic_uScriptAct_RaycastFromCursor_uScriptAct_RaycastFromCursor_7.In(logic_uScriptAct_RaycastFromCursor_Camera_7, logic_uScriptAct_RaycastFromCursor_Distance_7, logic_uScriptAct_RaycastFromCursor_layerMask_7, logic_uScriptAct_RaycastFromCursor_include_7, logic_uScriptAct_RaycastFromCursor_showRay_7, out logic_uScriptAct_RaycastFromCursor_HitObject_7, out logic_uScriptAct_RaycastFromCursor_HitDistance_7, out logic_uScriptAct_RaycastFromCursor_HitLocation_7, out logic_uScriptAct_RaycastFromCursor_HitNormal_7);
      // Stored before the Obstructed test, so a miss still overwrites the field. The value is only
      // used further when the test passes.
      local_RaycastHitLocation_UnityEngine_Vector3 = (UnityEngine.Vector3) logic_uScriptAct_RaycastFromCursor_HitLocation_7;
      if ( logic_uScriptAct_RaycastFromCursor_uScriptAct_RaycastFromCursor_7.Obstructed )
      {
         Relay_In_11();
      }
   }

   /// <summary>
   /// Teleport mode on. It swaps the cursor to the loaded image, then, only when the cursor node
   /// reports Out, switches on the right-button release listener.
   /// </summary>
   void Relay_In_8()
   {
      logic_uScriptAct_SetCursor_cursorImage_8 = (UnityEngine.Texture2D) local_TeleportCursorImage_UnityEngine_Texture2D;
      logic_uScriptAct_SetCursor_uScriptAct_SetCursor_8.In(logic_uScriptAct_SetCursor_cursorImage_8, logic_uScriptAct_SetCursor_hotSpot_8);
      if ( logic_uScriptAct_SetCursor_uScriptAct_SetCursor_8.Out )
      {
         Relay_Activate_17();
      }
   }

   /// <summary>
   /// First step after a right-button release. It fetches the active camera component into local_4
   /// and goes on to the raycast only when the lookup node reports Out.
   /// </summary>
   void Relay_In_10()
   {
      logic_uScriptAct_GetActiveCameraComponent_uScriptAct_GetActiveCameraComponent_10.In(out logic_uScriptAct_GetActiveCameraComponent_Camera_10);
      local_4_UnityEngine_Camera = (UnityEngine.Camera) logic_uScriptAct_GetActiveCameraComponent_Camera_10;
      if ( logic_uScriptAct_GetActiveCameraComponent_uScriptAct_GetActiveCameraComponent_10.Out )
      {
         Relay_In_7();
      }
   }

   /// <summary>
   /// Builds A as the single hit location and B as the single TeleportationHeight, with a default
   /// of (0, 10, 0). It stores the node's Result back into local_RaycastHitLocation, so the
   /// teleport target is this result, not the raw hit. The chain then moves on to the
   /// navigation-state node.
   /// </summary>
   void Relay_In_11()
   {
      {
         List<UnityEngine.Vector3> valueList = new List<UnityEngine.Vector3>();
         valueList.Add( (UnityEngine.Vector3)local_RaycastHitLocation_UnityEngine_Vector3 );
         logic_uScriptAct_AddVector3_A_11 = valueList.ToArray();
      }
      {
         List<UnityEngine.Vector3> valueList = new List<UnityEngine.Vector3>();
         valueList.Add( (UnityEngine.Vector3)TeleportationHeight );
         logic_uScriptAct_AddVector3_B_11 = valueList.ToArray();
      }
      logic_uScriptAct_AddVector3_uScriptAct_AddVector3_11.In(logic_uScriptAct_AddVector3_A_11, logic_uScriptAct_AddVector3_B_11, out logic_uScriptAct_AddVector3_Result_11);
      local_RaycastHitLocation_UnityEngine_Vector3 = (UnityEngine.Vector3) logic_uScriptAct_AddVector3_Result_11;
      if ( logic_uScriptAct_AddVector3_uScriptAct_AddVector3_11.Out )
      {
         Relay_Activate_18();
      }
   }

   /// <summary>
   /// Teleport mode off. It calls the cursor node with cursorImage_13 and, on Out, switches off the
   /// right-button listener so that later releases no longer trigger teleports. It is reached from
   /// the toggle's off callback and from both toggle-state relays.
   /// </summary>
   void Relay_In_13()
   {
      logic_uScriptAct_SetCursor_uScriptAct_SetCursor_13.In(logic_uScriptAct_SetCursor_cursorImage_13, logic_uScriptAct_SetCursor_hotSpot_13);
      if ( logic_uScriptAct_SetCursor_uScriptAct_SetCursor_13.Out )
      {
         Relay_Deactivate_17();
      }
   }

   /// <summary>
   /// The toggle's on callback starts teleport mode through Relay_In_8, the off callback ends it
   /// through Relay_In_13, and the general change callback below leads nowhere.
   /// </summary>
   void Relay_ToggleOnCallback_16()
   {
      Relay_In_8();
   }

   void Relay_ToggleOffCallback_16()
   {
      Relay_In_13();
   }

   void Relay_ToggleCallback_16()
   {
   }

   /// <summary>
   /// Fires on a right-button release while the listener is switched on. It starts the chain that
   /// looks up the camera, raycasts and then teleports.
   /// </summary>
   void Relay_OnEvent_17()
   {
      Relay_In_10();
   }

   void Relay_Activate_17()
   {
      logic_uScriptAct_InputSystemMouseButtonEvent_uScriptAct_InputSystemMouseButtonEvent_17.Activate( logic_uScriptAct_InputSystemMouseButtonEvent_eventType_17, logic_uScriptAct_InputSystemMouseButtonEvent_button_17 );
   }

   void Relay_Deactivate_17()
   {
      logic_uScriptAct_InputSystemMouseButtonEvent_uScriptAct_InputSystemMouseButtonEvent_17.Deactivate( logic_uScriptAct_InputSystemMouseButtonEvent_eventType_17, logic_uScriptAct_InputSystemMouseButtonEvent_button_17 );
   }

   void Relay_OnActivate_18()
   {
   }

   void Relay_OnDeactivate_18()
   {
   }

   /// <summary>
   /// Reached only after the adjusted hit point is ready. It activates the navigation-state node
   /// and, when that node reports Out, goes on to find the active camera object and teleport it.
   /// </summary>
   void Relay_Activate_18()
   {
      logic_uScriptAct_NavigationState_uScriptAct_NavigationState_18.Activate();
      if ( logic_uScriptAct_NavigationState_uScriptAct_NavigationState_18.Out )
      {
         Relay_In_19();
      }
   }

   /// <summary>
   /// Looks up the active camera again, this time as a GameObject and separate from the Camera
   /// component used for the raycast. It stores the object in local_9 and teleports it when the
   /// node reports Out.
   /// </summary>
   void Relay_In_19()
   {
      logic_uScriptAct_GetActiveCamera_uScriptAct_GetActiveCamera_19.In(out logic_uScriptAct_GetActiveCamera_camera_19);
      local_9_UnityEngine_GameObject = (UnityEngine.GameObject) logic_uScriptAct_GetActiveCamera_camera_19;
      if ( (UnityEngine.Object)this.local_9_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_9_UnityEngine_GameObject || (m_RegisteredForEvents == false) )
      {
         this.local_9_UnityEngine_GameObject_previous = this.local_9_UnityEngine_GameObject;
      }
      if ( logic_uScriptAct_GetActiveCamera_uScriptAct_GetActiveCamera_19.Out )
      {
         Relay_WithoutRotation_67();
      }
   }

   void Relay_OnActivate_20()
   {
   }

   /// <summary>
   /// When Interactive3DMap node 20 reports deactivation, the teleport toggle is switched off
   /// through Relay_False_54, which then runs the teleport-off steps in Relay_In_13.
   /// </summary>
   void Relay_OnDeactivate_20()
   {
      Relay_False_54();
   }

   /// <summary>
   /// Activates node 20 with camera_20. Its later activate and deactivate events come back through
   /// the handlers subscribed in Awake.
   /// </summary>
   void Relay_Activate_20()
   {
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_20.Activate(logic_uScriptAct_Interactive3DMap_camera_20);
   }

   /// <summary>
   /// Button pressed. It begins the updater, raises the polling flag so Update keeps calling
   /// Relay_Driven_22, and fires one Rotate step right away if the node reports OnUpdate.
   /// </summary>
   void Relay_Begin_22()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_22.Begin();
      logic_uScriptAct_Updater_Driven_22 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_22.OnUpdate )
      {
         Relay_Call_28();
      }
   }

   /// <summary>
   /// Button released. It ends the updater but also sets the polling flag, so Update calls
   /// Relay_Driven_22 at least once more. The flag falls only when the node's Driven() returns
   /// false.
   /// </summary>
   void Relay_End_22()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_22.End();
      logic_uScriptAct_Updater_Driven_22 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_22.OnUpdate )
      {
         Relay_Call_28();
      }
   }

   /// <summary>
   /// Per-update step. It refreshes the flag from Driven() and calls the action only when both
   /// Driven() and OnUpdate are true. For example: a press fires one step through Begin; each later
   /// Update fires another step while Driven() and OnUpdate stay true; after the release, polling
   /// stops at the first Update where Driven() returns false.
   /// </summary>
   void Relay_Driven_22()
   {
      logic_uScriptAct_Updater_Driven_22 = logic_uScriptAct_Updater_uScriptAct_Updater_22.Driven();
      if ( logic_uScriptAct_Updater_Driven_22 && logic_uScriptAct_Updater_uScriptAct_Updater_22.OnUpdate )
      {
         Relay_Call_28();
      }
   }

   void Relay_ClickDown_23()
   {
      Relay_Begin_22();
   }

   /// <summary>
   /// Hold events do nothing. Repeated action while the button is held comes from the updater that
   /// Update polls.
   /// </summary>
   void Relay_ClickHold_23()
   {
   }

   void Relay_ClickUp_23()
   {
      Relay_End_22();
   }

   void Relay_ClickDown_26()
   {
      Relay_Begin_27();
   }

   void Relay_ClickHold_26()
   {
   }

   void Relay_ClickUp_26()
   {
      Relay_End_27();
   }

   /// <summary>
   /// Same begin, end and drive cycle as updater 22, driving Relay_Call_29 (Rotate -0.65) for
   /// RotateRightButton.
   /// </summary>
   void Relay_Begin_27()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_27.Begin();
      logic_uScriptAct_Updater_Driven_27 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_27.OnUpdate )
      {
         Relay_Call_29();
      }
   }

   void Relay_End_27()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_27.End();
      logic_uScriptAct_Updater_Driven_27 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_27.OnUpdate )
      {
         Relay_Call_29();
      }
   }

   void Relay_Driven_27()
   {
      logic_uScriptAct_Updater_Driven_27 = logic_uScriptAct_Updater_uScriptAct_Updater_27.Driven();
      if ( logic_uScriptAct_Updater_Driven_27 && logic_uScriptAct_Updater_uScriptAct_Updater_27.OnUpdate )
      {
         Relay_Call_29();
      }
   }

   /// <summary>
   /// Calls Rotate on the type named by typeName_28 with +0.65. Like every Relay_Call_* method, it
   /// takes nothing from other nodes, so each repeated step is the same size.
   /// </summary>
   void Relay_Call_28()
   {
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_28.Call(logic_uScriptAct_CallActionWithFloatParam_typeName_28, logic_uScriptAct_CallActionWithFloatParam_actionName_28, logic_uScriptAct_CallActionWithFloatParam_value_28);
   }

   void Relay_Call_29()
   {
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_29.Call(logic_uScriptAct_CallActionWithFloatParam_typeName_29, logic_uScriptAct_CallActionWithFloatParam_actionName_29, logic_uScriptAct_CallActionWithFloatParam_value_29);
   }

   void Relay_Call_30()
   {
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_30.Call(logic_uScriptAct_CallActionWithFloatParam_typeName_30, logic_uScriptAct_CallActionWithFloatParam_actionName_30, logic_uScriptAct_CallActionWithFloatParam_value_30);
   }

   /// <summary>
   /// A zoom-out press starts updater 34, which repeats Relay_Call_30 with -0.018.
   /// </summary>
   void Relay_ClickDown_31()
   {
      Relay_Begin_34();
   }

   void Relay_ClickHold_31()
   {
   }

   void Relay_ClickUp_31()
   {
      Relay_End_34();
   }

   /// <summary>
   /// Updater 32 belongs to ZoomInButton and repeats Relay_Call_37 with +0.018.
   /// </summary>
   void Relay_Begin_32()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_32.Begin();
      logic_uScriptAct_Updater_Driven_32 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_32.OnUpdate )
      {
         Relay_Call_37();
      }
   }

   void Relay_End_32()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_32.End();
      logic_uScriptAct_Updater_Driven_32 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_32.OnUpdate )
      {
         Relay_Call_37();
      }
   }

   void Relay_Driven_32()
   {
      logic_uScriptAct_Updater_Driven_32 = logic_uScriptAct_Updater_uScriptAct_Updater_32.Driven();
      if ( logic_uScriptAct_Updater_Driven_32 && logic_uScriptAct_Updater_uScriptAct_Updater_32.OnUpdate )
      {
         Relay_Call_37();
      }
   }

   /// <summary>
   /// Updater 34 belongs to ZoomOutButton. Its begin, end and drive methods all lead to
   /// Relay_Call_30.
   /// </summary>
   void Relay_Begin_34()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_34.Begin();
      logic_uScriptAct_Updater_Driven_34 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_34.OnUpdate )
      {
         Relay_Call_30();
      }
   }

   void Relay_End_34()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_34.End();
      logic_uScriptAct_Updater_Driven_34 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_34.OnUpdate )
      {
         Relay_Call_30();
      }
   }

   void Relay_Driven_34()
   {
      logic_uScriptAct_Updater_Driven_34 = logic_uScriptAct_Updater_uScriptAct_Updater_34.Driven();
      if ( logic_uScriptAct_Updater_Driven_34 && logic_uScriptAct_Updater_uScriptAct_Updater_34.OnUpdate )
      {
         Relay_Call_30();
      }
   }

   void Relay_ClickDown_36()
   {
      Relay_Begin_32();
   }

   void Relay_ClickHold_36()
   {
   }

   void Relay_ClickUp_36()
   {
      Relay_End_32();
   }

   void Relay_Call_37()
   {
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_37.Call(logic_uScriptAct_CallActionWithFloatParam_typeName_37, logic_uScriptAct_CallActionWithFloatParam_actionName_37, logic_uScriptAct_CallActionWithFloatParam_value_37);
   }

   void Relay_Call_38()
   {
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_38.Call(logic_uScriptAct_CallActionWithFloatParam_typeName_38, logic_uScriptAct_CallActionWithFloatParam_actionName_38, logic_uScriptAct_CallActionWithFloatParam_value_38);
   }

   void Relay_ClickDown_39()
   {
      Relay_Begin_45();
   }

   void Relay_ClickHold_39()
   {
   }

   void Relay_ClickUp_39()
   {
      Relay_End_45();
   }

   /// <summary>
   /// A move-up press starts updater 44, which repeats MoveUpDown +0.1 through Relay_Call_50.
   /// </summary>
   void Relay_ClickDown_40()
   {
      Relay_Begin_44();
   }

   void Relay_ClickHold_40()
   {
   }

   void Relay_ClickUp_40()
   {
      Relay_End_44();
   }

   /// <summary>
   /// Updater 41 belongs to MoveLeftButton through handler 51 and repeats MoveLeftRight -0.1
   /// through Relay_Call_52.
   /// </summary>
   void Relay_Begin_41()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_41.Begin();
      logic_uScriptAct_Updater_Driven_41 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_41.OnUpdate )
      {
         Relay_Call_52();
      }
   }

   void Relay_End_41()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_41.End();
      logic_uScriptAct_Updater_Driven_41 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_41.OnUpdate )
      {
         Relay_Call_52();
      }
   }

   void Relay_Driven_41()
   {
      logic_uScriptAct_Updater_Driven_41 = logic_uScriptAct_Updater_uScriptAct_Updater_41.Driven();
      if ( logic_uScriptAct_Updater_Driven_41 && logic_uScriptAct_Updater_uScriptAct_Updater_41.OnUpdate )
      {
         Relay_Call_52();
      }
   }

   void Relay_Begin_44()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_44.Begin();
      logic_uScriptAct_Updater_Driven_44 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_44.OnUpdate )
      {
         Relay_Call_50();
      }
   }

   void Relay_End_44()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_44.End();
      logic_uScriptAct_Updater_Driven_44 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_44.OnUpdate )
      {
         Relay_Call_50();
      }
   }

   void Relay_Driven_44()
   {
      logic_uScriptAct_Updater_Driven_44 = logic_uScriptAct_Updater_uScriptAct_Updater_44.Driven();
      if ( logic_uScriptAct_Updater_Driven_44 && logic_uScriptAct_Updater_uScriptAct_Updater_44.OnUpdate )
      {
         Relay_Call_50();
      }
   }

   /// <summary>
   /// Updater 45 belongs to MoveRightButton through handler 39 and repeats MoveLeftRight +0.1
   /// through Relay_Call_38.
   /// </summary>
   void Relay_Begin_45()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_45.Begin();
      logic_uScriptAct_Updater_Driven_45 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_45.OnUpdate )
      {
         Relay_Call_38();
      }
   }

   void Relay_End_45()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_45.End();
      logic_uScriptAct_Updater_Driven_45 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_45.OnUpdate )
      {
         Relay_Call_38();
      }
   }

   void Relay_Driven_45()
   {
      logic_uScriptAct_Updater_Driven_45 = logic_uScriptAct_Updater_uScriptAct_Updater_45.Driven();
      if ( logic_uScriptAct_Updater_Driven_45 && logic_uScriptAct_Updater_uScriptAct_Updater_45.OnUpdate )
      {
         Relay_Call_38();
      }
   }

   /// <summary>
   /// Updater 46 belongs to MoveDownButton through handler 48 and repeats MoveUpDown -0.1 through
   /// Relay_Call_53.
   /// </summary>
   void Relay_Begin_46()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_46.Begin();
      logic_uScriptAct_Updater_Driven_46 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_46.OnUpdate )
      {
         Relay_Call_53();
      }
   }

   void Relay_End_46()
   {
      logic_uScriptAct_Updater_uScriptAct_Updater_46.End();
      logic_uScriptAct_Updater_Driven_46 = true;
      if ( logic_uScriptAct_Updater_uScriptAct_Updater_46.OnUpdate )
      {
         Relay_Call_53();
      }
   }

   void Relay_Driven_46()
   {
      logic_uScriptAct_Updater_Driven_46 = logic_uScriptAct_Updater_uScriptAct_Updater_46.Driven();
      if ( logic_uScriptAct_Updater_Driven_46 && logic_uScriptAct_Updater_uScriptAct_Updater_46.OnUpdate )
      {
         Relay_Call_53();
      }
   }

   void Relay_ClickDown_48()
   {
      Relay_Begin_46();
   }

   void Relay_ClickHold_48()
   {
   }

   void Relay_ClickUp_48()
   {
      Relay_End_46();
   }

   void Relay_Call_50()
   {
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_50.Call(logic_uScriptAct_CallActionWithFloatParam_typeName_50, logic_uScriptAct_CallActionWithFloatParam_actionName_50, logic_uScriptAct_CallActionWithFloatParam_value_50);
   }

   void Relay_ClickDown_51()
   {
      Relay_Begin_41();
   }

   void Relay_ClickHold_51()
   {
   }

   void Relay_ClickUp_51()
   {
      Relay_End_41();
   }

   void Relay_Call_52()
   {
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_52.Call(logic_uScriptAct_CallActionWithFloatParam_typeName_52, logic_uScriptAct_CallActionWithFloatParam_actionName_52, logic_uScriptAct_CallActionWithFloatParam_value_52);
   }

   void Relay_Call_53()
   {
      logic_uScriptAct_CallActionWithFloatParam_uScriptAct_CallActionWithFloatParam_53.Call(logic_uScriptAct_CallActionWithFloatParam_typeName_53, logic_uScriptAct_CallActionWithFloatParam_actionName_53, logic_uScriptAct_CallActionWithFloatParam_value_53);
   }

   /// <summary>
   /// First re-runs the toggle rewire check, so the state node and the on and off callbacks act on
   /// the same object. It then switches the toggle on and, as Relay_False_54 does, continues to
   /// Relay_In_13 when the node reports Out.
   /// </summary>
   void Relay_True_54()
   {
      if ( (UnityEngine.Object)TeleportToggle_previous != (UnityEngine.Object)TeleportToggle || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)TeleportToggle_previous )
         {
            uScript_uGUIToggleButtonEvents component = TeleportToggle_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ToggleOnCallback -= new EventHandler(Instance_ToggleOnCallback_16);
               component.ToggleOffCallback -= new EventHandler(Instance_ToggleOffCallback_16);
               component.ToggleCallback -= new EventHandler(Instance_ToggleCallback_16);
            }
         }
         TeleportToggle_previous = TeleportToggle;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)TeleportToggle )
         {
            uScript_uGUIToggleButtonEvents component = TeleportToggle.GetComponent<uScript_uGUIToggleButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIToggleButtonEvents)TeleportToggle.AddComponent<uScript_uGUIToggleButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ToggleOnCallback += new EventHandler(Instance_ToggleOnCallback_16);
               component.ToggleOffCallback += new EventHandler(Instance_ToggleOffCallback_16);
               component.ToggleCallback += new EventHandler(Instance_ToggleCallback_16);
            }
         }
      }
      // Read after the rewire check, so a reassigned TeleportToggle is the object whose state gets
      // set.
      logic_uScriptAct_uGUISetToggleState_toggle_54 = TeleportToggle;
      logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_54.True( logic_uScriptAct_uGUISetToggleState_toggle_54 );
      if ( logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_54.Out )
      {
         Relay_In_13();
      }
   }

   /// <summary>
   /// Reached from Relay_OnDeactivate_20. It rewires the toggle listener if the reference changed,
   /// switches the toggle off, then runs Relay_In_13, which switches off the right-button listener.
   /// </summary>
   void Relay_False_54()
   {
      if ( (UnityEngine.Object)TeleportToggle_previous != (UnityEngine.Object)TeleportToggle || m_RegisteredForEvents == false )
      {
         if ( (UnityEngine.Object)null != (UnityEngine.Object)TeleportToggle_previous )
         {
            uScript_uGUIToggleButtonEvents component = TeleportToggle_previous.GetComponent<uScript_uGUIToggleButtonEvents>();
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ToggleOnCallback -= new EventHandler(Instance_ToggleOnCallback_16);
               component.ToggleOffCallback -= new EventHandler(Instance_ToggleOffCallback_16);
               component.ToggleCallback -= new EventHandler(Instance_ToggleCallback_16);
            }
         }
         TeleportToggle_previous = TeleportToggle;
         if ( (UnityEngine.Object)null != (UnityEngine.Object)TeleportToggle )
         {
            uScript_uGUIToggleButtonEvents component = TeleportToggle.GetComponent<uScript_uGUIToggleButtonEvents>();
            if ( (UnityEngine.Object)null == (UnityEngine.Object)component )
            {
               component = (uScript_uGUIToggleButtonEvents)TeleportToggle.AddComponent<uScript_uGUIToggleButtonEvents>();
            }
            if ( (UnityEngine.Object)null != (UnityEngine.Object)component )
            {
               component.ToggleOnCallback += new EventHandler(Instance_ToggleOnCallback_16);
               component.ToggleOffCallback += new EventHandler(Instance_ToggleOffCallback_16);
               component.ToggleCallback += new EventHandler(Instance_ToggleCallback_16);
            }
         }
      }
      logic_uScriptAct_uGUISetToggleState_toggle_54 = TeleportToggle;
      logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_54.False( logic_uScriptAct_uGUISetToggleState_toggle_54 );
      if ( logic_uScriptAct_uGUISetToggleState_uScriptAct_uGUISetToggleState_54.Out )
      {
         Relay_In_13();
      }
   }

   /// <summary>
   /// Per-update gate. It copies the navigation flag into the compare node and goes on to the
   /// compass chain only on True. While the flag is false, this class leaves NorthImage as it was.
   /// </summary>
   void Relay_In_55()
   {
      logic_uScriptCon_CompareBool_Bool_55 = (System.Boolean) local_i3DNavigationActive_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_55.In(logic_uScriptCon_CompareBool_Bool_55);
      if ( logic_uScriptCon_CompareBool_uScriptCon_CompareBool_55.True )
      {
         Relay_In_62();
      }
   }

   void Relay_OnUpdate_56()
   {
      Relay_In_55();
   }

   void Relay_OnLateUpdate_56()
   {
   }

   void Relay_OnFixedUpdate_56()
   {
   }

   /// <summary>
   /// Sets the navigation flag through the SetBool node's out value. Its caller is
   /// Relay_OnActivate_60, and Relay_False_59 below is the matching off path.
   /// </summary>
   void Relay_True_59()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_59.True(out logic_uScriptAct_SetBool_Target_59);
      local_i3DNavigationActive_System_Boolean = (System.Boolean) logic_uScriptAct_SetBool_Target_59;
   }

   void Relay_False_59()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_59.False(out logic_uScriptAct_SetBool_Target_59);
      local_i3DNavigationActive_System_Boolean = (System.Boolean) logic_uScriptAct_SetBool_Target_59;
   }

   /// <summary>
   /// Activation of Interactive3DMap node 60 switches compass updates on, and its deactivation, in
   /// the next method, switches them off.
   /// </summary>
   void Relay_OnActivate_60()
   {
      Relay_True_59();
   }

   void Relay_OnDeactivate_60()
   {
      Relay_False_59();
   }

   void Relay_Activate_60()
   {
      logic_uScriptAct_Interactive3DMap_uScriptAct_Interactive3DMap_60.Activate(logic_uScriptAct_Interactive3DMap_camera_60);
   }

   /// <summary>
   /// Reads the compass rotation into local_CameraRotationZAngle and, when the node reports Out,
   /// passes it on to the multiply step.
   /// </summary>
   void Relay_In_62()
   {
      logic_uScriptAct_Interactive3DMapGetCompasRotation_uScriptAct_Interactive3DMapGetCompasRotation_62.In(out logic_uScriptAct_Interactive3DMapGetCompasRotation_rotationY_62);
      local_CameraRotationZAngle_System_Single = (System.Single) logic_uScriptAct_Interactive3DMapGetCompasRotation_rotationY_62;
      if ( logic_uScriptAct_Interactive3DMapGetCompasRotation_uScriptAct_Interactive3DMapGetCompasRotation_62.Out )
      {
         Relay_In_65();
      }
   }

   /// <summary>
   /// Final compass step. It targets NorthImage alone and hands the node the angle left by
   /// Relay_In_65. Nothing follows it, so the chain ends here.
   /// </summary>
   void Relay_In_63()
   {
      {
         List<UnityEngine.GameObject> valueList = new List<UnityEngine.GameObject>();
         if ( (UnityEngine.Object)NorthImage_previous != (UnityEngine.Object)NorthImage || m_RegisteredForEvents == false )
         {
            NorthImage_previous = NorthImage;
         }
         valueList.Add( (UnityEngine.GameObject)NorthImage );
         logic_uScriptAct_SetGameObjectRotation_Target_63 = valueList.ToArray();
      }
      // Read after Relay_In_65 stored the multiply result, so this is the product with the -1
      // factor, not the raw compass value.
      logic_uScriptAct_SetGameObjectRotation_ZDegrees_63 = (System.Single) local_CameraRotationZAngle_System_Single;
      logic_uScriptAct_SetGameObjectRotation_uScriptAct_SetGameObjectRotation_63.In(logic_uScriptAct_SetGameObjectRotation_Target_63, logic_uScriptAct_SetGameObjectRotation_XDegrees_63, logic_uScriptAct_SetGameObjectRotation_YDegrees_63, logic_uScriptAct_SetGameObjectRotation_ZDegrees_63, logic_uScriptAct_SetGameObjectRotation_IgnoreX_63, logic_uScriptAct_SetGameObjectRotation_IgnoreY_63, logic_uScriptAct_SetGameObjectRotation_IgnoreZ_63, logic_uScriptAct_SetGameObjectRotation_CoordinateSystem_63, logic_uScriptAct_SetGameObjectRotation_AsOffset_63);
   }

   /// <summary>
   /// Rebuilds A from the current angle on every call, while B stays the single -1. FloatResult
   /// replaces local_CameraRotationZAngle before Relay_In_63 runs, so the order In_62, then In_65,
   /// then In_63 must hold for NorthImage to receive the processed angle.
   /// </summary>
   void Relay_In_65()
   {
      {
         List<System.Single> valueList = new List<System.Single>();
         valueList.Add( (System.Single)local_CameraRotationZAngle_System_Single );
         logic_uScriptAct_MultiplyFloat_A_65 = valueList.ToArray();
      }
      logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_65.In(logic_uScriptAct_MultiplyFloat_A_65, logic_uScriptAct_MultiplyFloat_B_65, out logic_uScriptAct_MultiplyFloat_FloatResult_65, out logic_uScriptAct_MultiplyFloat_IntResult_65);
      local_CameraRotationZAngle_System_Single = (System.Single) logic_uScriptAct_MultiplyFloat_FloatResult_65;
      if ( logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_65.Out )
      {
         Relay_In_63();
      }
   }

   /// <summary>
   /// Last teleport step. It sends local_9, the adjusted hit point and rotation_67 to the teleport
   /// node's WithoutRotation input. Camera and position are read at call time, so they come from
   /// the current release event.
   /// </summary>
   void Relay_WithoutRotation_67()
   {
      if ( (UnityEngine.Object)this.local_9_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_9_UnityEngine_GameObject || (m_RegisteredForEvents == false) )
      {
         this.local_9_UnityEngine_GameObject_previous = this.local_9_UnityEngine_GameObject;
      }
      logic_uScriptAct_CameraTeleportTo_camera_67 = (UnityEngine.GameObject) local_9_UnityEngine_GameObject;
      logic_uScriptAct_CameraTeleportTo_position_67 = (UnityEngine.Vector3) local_RaycastHitLocation_UnityEngine_Vector3;
      logic_uScriptAct_CameraTeleportTo_uScriptAct_CameraTeleportTo_67.WithoutRotation(logic_uScriptAct_CameraTeleportTo_camera_67, logic_uScriptAct_CameraTeleportTo_position_67, logic_uScriptAct_CameraTeleportTo_rotation_67);
   }

   /// <summary>
   /// Takes the same inputs as Relay_WithoutRotation_67 but uses the node's WithRotation input. The
   /// chain in Relay_In_19 calls the WithoutRotation variant.
   /// </summary>
   void Relay_WithRotation_67()
   {
      if ( (UnityEngine.Object)this.local_9_UnityEngine_GameObject_previous != (UnityEngine.Object)this.local_9_UnityEngine_GameObject || (m_RegisteredForEvents == false) )
      {
         this.local_9_UnityEngine_GameObject_previous = this.local_9_UnityEngine_GameObject;
      }
      logic_uScriptAct_CameraTeleportTo_camera_67 = (UnityEngine.GameObject) local_9_UnityEngine_GameObject;
      logic_uScriptAct_CameraTeleportTo_position_67 = (UnityEngine.Vector3) local_RaycastHitLocation_UnityEngine_Vector3;
      logic_uScriptAct_CameraTeleportTo_uScriptAct_CameraTeleportTo_67.WithRotation(logic_uScriptAct_CameraTeleportTo_camera_67, logic_uScriptAct_CameraTeleportTo_position_67, logic_uScriptAct_CameraTeleportTo_rotation_67);
   }

}

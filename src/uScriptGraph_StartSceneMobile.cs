/*
 * Runs a chain of node calls for a start scene. On the global start event it passes through two
 * short delay nodes and reads the screen size. It then shows each GameObject of ImageList by
 * scaling it, fading its alpha up over Fade seconds, holding Delay seconds and fading it down.
 * After the last image fades in, it shows the loading slider and lets the launcher-mode node
 * choose between loading an asset bundle and then the Level_Name scene, or loading that scene
 * directly. Each Relay_ copies shared local_ fields into a node, calls it and follows its output
 * flags; timed nodes set a flag that Update polls every frame.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;

/// <summary>
/// System.Serializable lets Unity serialize the public settings below (AspectRatio, Delay, Fade,
/// ImageList, Level_Name, MainAssetBundlePath, Slider), so they can be set per instance instead of
/// in code.
/// </summary>
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class uScriptGraph_StartSceneMobile : uScriptLogic
{
   /// <summary>
   /// Set by SetParent, which also hands the same GameObject to every node instance, so all nodes
   /// share one owner.
   /// </summary>
   private GameObject parentGameObject = null;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until OnEnable or Start has finished hook setup, and set back to false by OnDisable.
   /// While it is false, SyncEventListeners subscribes to the master's start events again and
   /// SyncUnityHooks looks the Slider up by name again.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// When true, Relay_In_43 routes through Relay_In_19, so every image gets the computed X scale.
   /// When false, local_20 keeps its (1,1,1) start value and SetGameObjectScale applies that unit
   /// scale instead.
   /// </summary>
   public bool AspectRatio = (bool)false;
   /// <summary>
   /// Hold time in seconds between an image's fade-in and its fade-out. It is copied into delay
   /// node 9 on each call, so a runtime change affects the next hold.
   /// </summary>
   public float Delay = (float)2;
   /// <summary>
   /// Duration in seconds handed to Begin of both interpolators, node 11 (fade-in, 0 to 1) and node
   /// 12 (fade-out, 1 to 0).
   /// </summary>
   public float Fade = (float)1.5;
   /// <summary>
   /// Images are shown in array order. Each ForEach or size call copies the array into a new one,
   /// so the node never holds this field itself. An empty array gives size 0, and Relay_In_39 then
   /// skips straight to the slider and loading.
   /// </summary>
   public GameObject[] ImageList = new GameObject[] {};
   /// <summary>
   /// Scene name handed to the scene-load node by Relay_Load_13 and Relay_UpdateProgress_13.
   /// </summary>
   public string Level_Name = (string)@"Main_scene";
   /// <summary>
   /// Screen width as a float, written by Relay_In_3 and used as the divisor in Relay_In_6.
   /// </summary>
   private float local_4_System_Single = (float)0f;
   /// <summary>
   /// Screen height as a float, written by Relay_In_3 and multiplied by 1.777778 in Relay_In_8.
   /// </summary>
   private float local_5_System_Single = (float)0f;
   /// <summary>
   /// Latest asset-bundle load progress, refreshed by Relay_Load_48 and Relay_UpdateProgress_48 and
   /// by the bundle event handlers; Relay_In_59 turns it into a slider value.
   /// </summary>
   private float local_60_System_Single = (float)0f;
   /// <summary>
   /// Latest scene load progress, refreshed by Relay_Load_13 and Relay_UpdateProgress_13 and by the
   /// scene event handlers; Relay_In_67 scales it.
   /// </summary>
   private float local_64_System_Single = (float)0f;
   /// <summary>
   /// Share of the slider left for scene loading, computed in Relay_In_65 as 1 minus
   /// local_TimePartOfLoading (0.35 with the default 0.65).
   /// </summary>
   private float local_68_System_Single = (float)0;
   /// <summary>
   /// Holds first height times 1.777778 and then that product divided by width; the result becomes
   /// the X component of the image scale. For example, 1920x1080 gives about 1.0 and 1024x768 about
   /// 1.333.
   /// </summary>
   private float local_7_System_Single = (float)0f;
   /// <summary>
   /// Scene progress times the scene share, before Relay_In_69 adds the bundle share as an offset.
   /// </summary>
   private float local_70_System_Single = (float)0f;
   /// <summary>
   /// Shared output of both interpolators: whichever ran last writes it, and Relay_In_54 and
   /// Relay_In_55 apply it to the current image. The fade-in and the fade-out never drive it at the
   /// same time, because one starts only after the other has finished.
   /// </summary>
   private float local_Alpha_System_Single = (float)0f;
   /// <summary>
   /// Number of entries in ImageList, counted once in Relay_In_30 before the first image is shown.
   /// </summary>
   private int local_BackgroundListSize_System_Int32 = (int)0;
   /// <summary>
   /// Number of images started so far. It is incremented before each image is scaled and faded in,
   /// and compared with the list size after each fade-in finishes.
   /// </summary>
   private int local_Counter_System_Int32 = (int)0;
   /// <summary>
   /// Image currently being shown, taken from the ForEach node and used by the scale node and both
   /// alpha nodes.
   /// </summary>
   private UnityEngine.GameObject local_Image_UnityEngine_GameObject = (UnityEngine.GameObject)null;
   private UnityEngine.GameObject local_Image_UnityEngine_GameObject_previous = (UnityEngine.GameObject)null;
   /// <summary>
   /// Scale applied to each image. It starts at (1,1,1) and is replaced only when AspectRatio sends
   /// the flow through Relay_In_19.
   /// </summary>
   private UnityEngine.Vector3 local_20_UnityEngine_Vector3 = new Vector3(1f,1f,1f);
   /// <summary>
   /// Converted bundle path from Relay_In_53. It is passed both to GetURLFromPath and as the path
   /// argument of the bundle load.
   /// </summary>
   private string local_49_System_String = (string)@"";
   /// <summary>
   /// URL built from local_49 by Relay_In_51 and used as the url argument of the bundle load.
   /// </summary>
   private string local_52_System_String = (string)@"";
   /// <summary>
   /// Fraction of the slider given to asset-bundle loading; scene loading fills the remainder. With
   /// 0.65, a finished bundle shows 0.65 and a finished scene shows 1.0.
   /// </summary>
   private float local_TimePartOfLoading_System_Single = (float)0.65;
   /// <summary>
   /// Only read on the launcher and PAK-client paths, where Relay_In_53 converts it before building
   /// the URL.
   /// </summary>
   public string MainAssetBundlePath = (string)@"";
   /// <summary>
   /// If unset, it is looked up by name in SyncUnityHooks. Relay_In_46 continues only when it is
   /// non-null, so no bundle or scene load is started without it.
   /// </summary>
   public UnityEngine.GameObject Slider = (UnityEngine.GameObject)null;
   private UnityEngine.GameObject Slider_previous = (UnityEngine.GameObject)null;
   /// <summary>
   /// From here on, each node instance is followed by fields holding its inputs and outputs. The
   /// relays test the node's own properties (Out, AfterDelay, Finished and so on) rather than the
   /// bool output fields initialised to true.
   /// </summary>
   uScriptAct_GetScreenSize logic_uScriptAct_GetScreenSize_uScriptAct_GetScreenSize_3 = new uScriptAct_GetScreenSize( );
   int logic_uScriptAct_GetScreenSize_ScreenWidth_3 = (int)0;
   int logic_uScriptAct_GetScreenSize_ScreenHeight_3 = (int)0;
   float logic_uScriptAct_GetScreenSize_fScreenWidth_3 = (float)0;
   float logic_uScriptAct_GetScreenSize_fScreenHeight_3 = (float)0;
   UnityEngine.Rect logic_uScriptAct_GetScreenSize_ScreenRect_3 = new Rect( );
   UnityEngine.Vector2 logic_uScriptAct_GetScreenSize_ScreenCenter_3 = new Vector2( );
   bool logic_uScriptAct_GetScreenSize_Out_3 = true;
   float logic_uScriptAct_DivideFloat_A_6 = (float)0;
   float logic_uScriptAct_DivideFloat_B_6 = (float)0;
   uScriptAct_DivideFloat logic_uScriptAct_DivideFloat_uScriptAct_DivideFloat_6 = new uScriptAct_DivideFloat( );
   float logic_uScriptAct_DivideFloat_FloatResult_6 = (float)0;
   int logic_uScriptAct_DivideFloat_IntResult_6 = (int)0;
   bool logic_uScriptAct_DivideFloat_Out_6 = true;
   uScriptAct_MultiplyFloat logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_8 = new uScriptAct_MultiplyFloat( );
   float[] logic_uScriptAct_MultiplyFloat_A_8 = new float[] {};
   /// <summary>
   /// Factor applied to the screen height in Relay_In_8. Dividing the product by the width gives 1
   /// whenever the width equals height times this factor.
   /// </summary>
   float[] logic_uScriptAct_MultiplyFloat_B_8 = new float[]{(float)1.777778};
   float logic_uScriptAct_MultiplyFloat_FloatResult_8 = (float)0;
   int logic_uScriptAct_MultiplyFloat_IntResult_8 = (int)0;
   bool logic_uScriptAct_MultiplyFloat_Out_8 = true;
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_9 = new uScriptAct_Delay( );
   /// <summary>
   /// Overwritten with Delay on each call into node 9, so the initial 0 is not used as a hold time.
   /// </summary>
   float logic_uScriptAct_Delay_Duration_9 = (float)0;
   /// <summary>
   /// Unlike delay nodes 40, 41, 42 and 45, this one is not in single-frame mode, so its Duration
   /// governs the wait.
   /// </summary>
   bool logic_uScriptAct_Delay_SingleFrame_9 = (bool)false;
   bool logic_uScriptAct_Delay_Immediate_9 = true;
   /// <summary>
   /// Set to true when the delay starts; Update then calls Relay_DrivenDelay_9 every frame until
   /// the node returns false.
   /// </summary>
   bool logic_uScriptAct_Delay_DrivenDelay_9 = false;
   bool logic_uScriptAct_Delay_AfterDelay_9 = true;
   bool logic_uScriptAct_Delay_Stopped_9 = true;
   uScriptAct_InterpolateFloatLinearSmooth logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11 = new uScriptAct_InterpolateFloatLinearSmooth( );
   /// <summary>
   /// Node 11 runs from 0 to 1 and fades the current image in.
   /// </summary>
   float logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_11 = (float)0;
   float logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_11 = (float)1;
   float logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 = (float)0;
   uScript_Lerper.LoopType logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_11;
   float logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_11 = (float)0;
   bool logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_11 = (bool)false;
   int logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_11 = (int)-1;
   float logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11 = (float)0;
   bool logic_uScriptAct_InterpolateFloatLinearSmooth_Started_11 = true;
   bool logic_uScriptAct_InterpolateFloatLinearSmooth_Stopped_11 = true;
   bool logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_11 = true;
   bool logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_11 = true;
   /// <summary>
   /// Poll flag for node 11, set by Begin, Stop or Resume and replaced each frame by the result of
   /// Driven.
   /// </summary>
   bool logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 = false;
   uScriptAct_InterpolateFloatLinearSmooth logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12 = new uScriptAct_InterpolateFloatLinearSmooth( );
   /// <summary>
   /// Node 12 runs from 1 to 0 and fades the current image out before the next one is taken.
   /// </summary>
   float logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_12 = (float)1;
   float logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_12 = (float)0;
   float logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 = (float)0;
   uScript_Lerper.LoopType logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_12;
   float logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_12 = (float)0;
   bool logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_12 = (bool)false;
   int logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_12 = (int)-1;
   float logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12 = (float)0;
   bool logic_uScriptAct_InterpolateFloatLinearSmooth_Started_12 = true;
   bool logic_uScriptAct_InterpolateFloatLinearSmooth_Stopped_12 = true;
   bool logic_uScriptAct_InterpolateFloatLinearSmooth_Interpolating_12 = true;
   bool logic_uScriptAct_InterpolateFloatLinearSmooth_Finished_12 = true;
   bool logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 = false;
   uScriptAct_LoadScene logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13 = new uScriptAct_LoadScene( );
   int logic_uScriptAct_LoadScene_levelIndex_13 = (int)1;
   string logic_uScriptAct_LoadScene_levelName_13 = (string)@"";
   float logic_uScriptAct_LoadScene_progress_13 = (float)0;
   /// <summary>
   /// Poll flag for the scene load: set by Relay_Load_13 and cleared when UpdateProgress returns
   /// false.
   /// </summary>
   bool logic_uScriptAct_LoadScene_UpdateProgress_13 = false;
   int logic_uScriptAct_GetListSizeGameObject_ListSize_30 = (int)0;
   Color property_color_Detox_ScriptEditor_Parameter_color_15 = UnityEngine.Color.black;
   uScriptAct_SetColorAlpha logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_16 = new uScriptAct_SetColorAlpha( );
   Color logic_uScriptAct_SetColorAlpha_Value_16 = UnityEngine.Color.black;
   float logic_uScriptAct_SetColorAlpha_Alpha_16 = (float)0;
   bool logic_uScriptAct_SetColorAlpha_Use8bitRange_16 = (bool)false;
   UnityEngine.Color logic_uScriptAct_SetColorAlpha_TargetColor_16;
   bool logic_uScriptAct_SetColorAlpha_Out_16 = true;
   uScriptAct_SetGameObjectScale logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_18 = new uScriptAct_SetGameObjectScale( );
   UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectScale_Target_18 = new UnityEngine.GameObject[] {};
   UnityEngine.Vector3 logic_uScriptAct_SetGameObjectScale_Scale_18 = new Vector3( );
   bool logic_uScriptAct_SetGameObjectScale_Out_18 = true;
   float logic_uScriptAct_SetComponentsVector3_X_19 = (float)0;
   float logic_uScriptAct_SetComponentsVector3_Y_19 = (float)1;
   float logic_uScriptAct_SetComponentsVector3_Z_19 = (float)1;
   uScriptAct_SetComponentsVector3 logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_19 = new uScriptAct_SetComponentsVector3( );
   UnityEngine.Vector3 logic_uScriptAct_SetComponentsVector3_OutputVector3_19;
   bool logic_uScriptAct_SetComponentsVector3_Out_19 = true;
   uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_22 = new uScriptAct_ForEachListGameObject( );
   UnityEngine.GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_22 = new UnityEngine.GameObject[] {};
   UnityEngine.GameObject logic_uScriptAct_ForEachListGameObject_go_22 = (UnityEngine.GameObject)null;
   int logic_uScriptAct_ForEachListGameObject_currentIndex_22 = (int)0;
   bool logic_uScriptAct_ForEachListGameObject_Immediate_22 = true;
   bool logic_uScriptAct_ForEachListGameObject_Done_22 = true;
   bool logic_uScriptAct_ForEachListGameObject_Iteration_22 = true;
   uScriptAct_SetColorAlpha logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_24 = new uScriptAct_SetColorAlpha( );
   Color logic_uScriptAct_SetColorAlpha_Value_24 = UnityEngine.Color.black;
   float logic_uScriptAct_SetColorAlpha_Alpha_24 = (float)0;
   bool logic_uScriptAct_SetColorAlpha_Use8bitRange_24 = (bool)false;
   UnityEngine.Color logic_uScriptAct_SetColorAlpha_TargetColor_24;
   bool logic_uScriptAct_SetColorAlpha_Out_24 = true;
   uScriptAct_AddInt logic_uScriptAct_AddInt_uScriptAct_AddInt_32 = new uScriptAct_AddInt( );
   int[] logic_uScriptAct_AddInt_A_32 = new int[] {};
   int[] logic_uScriptAct_AddInt_B_32 = new int[]{(int)1};
   int logic_uScriptAct_AddInt_IntResult_32 = (int)0;
   float logic_uScriptAct_AddInt_FloatResult_32 = (float)0;
   bool logic_uScriptAct_AddInt_Out_32 = true;
   uScriptAct_GetLauncherMode logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_56 = new uScriptAct_GetLauncherMode( );
   bool logic_uScriptAct_GetLauncherMode_Out_56 = true;
   uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_34 = new uScriptCon_CompareInt( );
   int logic_uScriptCon_CompareInt_A_34 = (int)0;
   int logic_uScriptCon_CompareInt_B_34 = (int)0;
   bool logic_uScriptCon_CompareInt_GreaterThan_34 = true;
   bool logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_34 = true;
   bool logic_uScriptCon_CompareInt_EqualTo_34 = true;
   bool logic_uScriptCon_CompareInt_NotEqualTo_34 = true;
   bool logic_uScriptCon_CompareInt_LessThanOrEqualTo_34 = true;
   bool logic_uScriptCon_CompareInt_LessThan_34 = true;
   bool property_active_Detox_ScriptEditor_Parameter_active_27 = (bool)false;
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_28 = new uScriptAct_SetBool( );
   bool logic_uScriptAct_SetBool_Target_28 = (bool)false;
   bool logic_uScriptAct_SetBool_Out_28 = true;
   bool logic_uScriptAct_SetBool_SetTrue_28 = true;
   bool logic_uScriptAct_SetBool_SetFalse_28 = true;
   uScriptCon_IsNull logic_uScriptCon_IsNull_uScriptCon_IsNull_46 = new uScriptCon_IsNull( );
   UnityEngine.GameObject[] logic_uScriptCon_IsNull_Target_46 = new UnityEngine.GameObject[] {};
   bool logic_uScriptCon_IsNull_IsNull_46 = true;
   bool logic_uScriptCon_IsNull_IsNotNull_46 = true;
   uScriptAct_GetListSizeGameObject logic_uScriptAct_GetListSizeGameObject_uScriptAct_GetListSizeGameObject_30 = new uScriptAct_GetListSizeGameObject( );
   UnityEngine.GameObject[] logic_uScriptAct_GetListSizeGameObject_List_30 = new UnityEngine.GameObject[] {};
   bool logic_uScriptAct_GetListSizeGameObject_Out_30 = true;
   uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_39 = new uScriptCon_CompareInt( );
   int logic_uScriptCon_CompareInt_A_39 = (int)0;
   /// <summary>
   /// Never assigned after initialisation, so Relay_In_39 compares the list size with 0.
   /// </summary>
   int logic_uScriptCon_CompareInt_B_39 = (int)0;
   bool logic_uScriptCon_CompareInt_GreaterThan_39 = true;
   bool logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_39 = true;
   bool logic_uScriptCon_CompareInt_EqualTo_39 = true;
   bool logic_uScriptCon_CompareInt_NotEqualTo_39 = true;
   bool logic_uScriptCon_CompareInt_LessThanOrEqualTo_39 = true;
   bool logic_uScriptCon_CompareInt_LessThan_39 = true;
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_40 = new uScriptAct_Delay( );
   float logic_uScriptAct_Delay_Duration_40 = (float)0;
   /// <summary>
   /// Single-frame mode with zero duration, as in nodes 41, 42 and 45. These four nodes form short
   /// waits between stages rather than timed holds.
   /// </summary>
   bool logic_uScriptAct_Delay_SingleFrame_40 = (bool)true;
   bool logic_uScriptAct_Delay_Immediate_40 = true;
   bool logic_uScriptAct_Delay_DrivenDelay_40 = false;
   bool logic_uScriptAct_Delay_AfterDelay_40 = true;
   bool logic_uScriptAct_Delay_Stopped_40 = true;
   uScriptAct_uGUISetColorAlpha logic_uScriptAct_uGUISetColorAlpha_uScriptAct_uGUISetColorAlpha_54 = new uScriptAct_uGUISetColorAlpha( );
   UnityEngine.GameObject logic_uScriptAct_uGUISetColorAlpha_element_54 = (UnityEngine.GameObject)null;
   float logic_uScriptAct_uGUISetColorAlpha_alpha_54 = (float)0;
   bool logic_uScriptAct_uGUISetColorAlpha_Out_54 = true;
   uScriptAct_uGUISetColorAlpha logic_uScriptAct_uGUISetColorAlpha_uScriptAct_uGUISetColorAlpha_55 = new uScriptAct_uGUISetColorAlpha( );
   UnityEngine.GameObject logic_uScriptAct_uGUISetColorAlpha_element_55 = (UnityEngine.GameObject)null;
   float logic_uScriptAct_uGUISetColorAlpha_alpha_55 = (float)0;
   bool logic_uScriptAct_uGUISetColorAlpha_Out_55 = true;
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_41 = new uScriptAct_Delay( );
   float logic_uScriptAct_Delay_Duration_41 = (float)0;
   bool logic_uScriptAct_Delay_SingleFrame_41 = (bool)true;
   bool logic_uScriptAct_Delay_Immediate_41 = true;
   bool logic_uScriptAct_Delay_DrivenDelay_41 = false;
   bool logic_uScriptAct_Delay_AfterDelay_41 = true;
   bool logic_uScriptAct_Delay_Stopped_41 = true;
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_42 = new uScriptAct_Delay( );
   float logic_uScriptAct_Delay_Duration_42 = (float)0;
   bool logic_uScriptAct_Delay_SingleFrame_42 = (bool)true;
   bool logic_uScriptAct_Delay_Immediate_42 = true;
   bool logic_uScriptAct_Delay_DrivenDelay_42 = false;
   bool logic_uScriptAct_Delay_AfterDelay_42 = true;
   bool logic_uScriptAct_Delay_Stopped_42 = true;
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_43 = new uScriptCon_CompareBool( );
   bool logic_uScriptCon_CompareBool_Bool_43 = (bool)false;
   bool logic_uScriptCon_CompareBool_True_43 = true;
   bool logic_uScriptCon_CompareBool_False_43 = true;
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_45 = new uScriptAct_Delay( );
   float logic_uScriptAct_Delay_Duration_45 = (float)0;
   bool logic_uScriptAct_Delay_SingleFrame_45 = (bool)true;
   bool logic_uScriptAct_Delay_Immediate_45 = true;
   bool logic_uScriptAct_Delay_DrivenDelay_45 = false;
   bool logic_uScriptAct_Delay_AfterDelay_45 = true;
   bool logic_uScriptAct_Delay_Stopped_45 = true;
   uScriptAct_LoadAssetBundle logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_48 = new uScriptAct_LoadAssetBundle( );
   string logic_uScriptAct_LoadAssetBundle_url_48 = (string)@"";
   string logic_uScriptAct_LoadAssetBundle_path_48 = (string)@"";
   float logic_uScriptAct_LoadAssetBundle_progress_48 = (float)0;
   UnityEngine.AssetBundle logic_uScriptAct_LoadAssetBundle_assetBundle_48 = (UnityEngine.AssetBundle)null;
   /// <summary>
   /// Passed as the last argument of Load on each bundle load.
   /// </summary>
   bool logic_uScriptAct_LoadAssetBundle_managed_48 = (bool)true;
   /// <summary>
   /// Poll flag for the bundle load: set by Relay_Load_48 and cleared when UpdateProgress returns
   /// false.
   /// </summary>
   bool logic_uScriptAct_LoadAssetBundle_UpdateProgress_48 = false;
   uScriptAct_GetURLFromPath logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_51 = new uScriptAct_GetURLFromPath( );
   string logic_uScriptAct_GetURLFromPath_path_51 = (string)@"";
   string logic_uScriptAct_GetURLFromPath_url_51 = (string)@"";
   bool logic_uScriptAct_GetURLFromPath_Out_51 = true;
   uScriptAct_ConvertPath logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_53 = new uScriptAct_ConvertPath( );
   string logic_uScriptAct_ConvertPath_pathIn_53 = (string)@"";
   string logic_uScriptAct_ConvertPath_pathOut_53 = (string)@"";
   bool logic_uScriptAct_ConvertPath_Out_53 = true;
   float property_value_Detox_ScriptEditor_Parameter_value_58 = (float)0f;
   Color property_color_Detox_ScriptEditor_Parameter_color_25 = UnityEngine.Color.black;
   uScriptAct_MultiplyFloat logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_59 = new uScriptAct_MultiplyFloat( );
   float[] logic_uScriptAct_MultiplyFloat_A_59 = new float[] {};
   float[] logic_uScriptAct_MultiplyFloat_B_59 = new float[] {};
   float logic_uScriptAct_MultiplyFloat_FloatResult_59 = (float)0;
   int logic_uScriptAct_MultiplyFloat_IntResult_59 = (int)0;
   bool logic_uScriptAct_MultiplyFloat_Out_59 = true;
   float property_value_Detox_ScriptEditor_Parameter_value_63 = (float)0f;
   /// <summary>
   /// Fixed minuend: Relay_In_65 subtracts local_TimePartOfLoading from this 1 to get the scene
   /// share.
   /// </summary>
   float logic_uScriptAct_SubtractFloat_A_65 = (float)1;
   float logic_uScriptAct_SubtractFloat_B_65 = (float)0;
   uScriptAct_SubtractFloat logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_65 = new uScriptAct_SubtractFloat( );
   float logic_uScriptAct_SubtractFloat_FloatResult_65 = (float)0;
   int logic_uScriptAct_SubtractFloat_IntResult_65 = (int)0;
   bool logic_uScriptAct_SubtractFloat_Out_65 = true;
   uScriptAct_MultiplyFloat logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_67 = new uScriptAct_MultiplyFloat( );
   float[] logic_uScriptAct_MultiplyFloat_A_67 = new float[] {};
   float[] logic_uScriptAct_MultiplyFloat_B_67 = new float[] {};
   float logic_uScriptAct_MultiplyFloat_FloatResult_67 = (float)0;
   int logic_uScriptAct_MultiplyFloat_IntResult_67 = (int)0;
   bool logic_uScriptAct_MultiplyFloat_Out_67 = true;
   uScriptAct_AddFloat logic_uScriptAct_AddFloat_uScriptAct_AddFloat_69 = new uScriptAct_AddFloat( );
   float[] logic_uScriptAct_AddFloat_A_69 = new float[] {};
   float[] logic_uScriptAct_AddFloat_B_69 = new float[] {};
   float logic_uScriptAct_AddFloat_FloatResult_69 = (float)0;
   int logic_uScriptAct_AddFloat_IntResult_69 = (int)0;
   bool logic_uScriptAct_AddFloat_Out_69 = true;



   /// <summary>
   /// Returns the colour of the UI Image on the current image, or black when it has no Image
   /// component. local_Image must be set, because GetComponent is called on it directly.
   /// </summary>
   private Color property_color_Detox_ScriptEditor_Parameter_color_15_Get_Refresh()
   {
   UnityEngine.UI.Image myImage = (UnityEngine.UI.Image)local_Image_UnityEngine_GameObject.GetComponent<UnityEngine.UI.Image>();
   if ( myImage != null )
   {
   return myImage.color;
   }
   else return UnityEngine.Color.black;
   }

   /// <summary>
   /// Writes the colour field back to the current image's UI Image, and does nothing when that
   /// component is missing.
   /// </summary>
   private void property_color_Detox_ScriptEditor_Parameter_color_15_Set_Refresh()
   {
   UnityEngine.UI.Image myImage = (UnityEngine.UI.Image)local_Image_UnityEngine_GameObject.GetComponent<UnityEngine.UI.Image>();
   if ( myImage != null )
   {
   myImage.color = property_color_Detox_ScriptEditor_Parameter_color_15;
   }
   }

   /// <summary>
   /// Same read as the colour-15 getter, kept for the second SetColorAlpha node: it returns the
   /// Image colour of the current image, or black.
   /// </summary>
   private Color property_color_Detox_ScriptEditor_Parameter_color_25_Get_Refresh()
   {
   UnityEngine.UI.Image myImage = (UnityEngine.UI.Image)local_Image_UnityEngine_GameObject.GetComponent<UnityEngine.UI.Image>();
   if ( myImage != null )
   {
   return myImage.color;
   }
   else return UnityEngine.Color.black;
   }

   /// <summary>
   /// Writes the colour-25 field to the current image's UI Image when it has one.
   /// </summary>
   private void property_color_Detox_ScriptEditor_Parameter_color_25_Set_Refresh()
   {
   UnityEngine.UI.Image myImage = (UnityEngine.UI.Image)local_Image_UnityEngine_GameObject.GetComponent<UnityEngine.UI.Image>();
   if ( myImage != null )
   {
   myImage.color = property_color_Detox_ScriptEditor_Parameter_color_25;
   }
   }

   /// <summary>
   /// Reports whether the Slider GameObject is active itself, and false when no Slider is set.
   /// </summary>
   private bool property_active_Detox_ScriptEditor_Parameter_active_27_Get_Refresh()
   {
   UnityEngine.GameObject myGameObject = (UnityEngine.GameObject)Slider;
   if ( myGameObject != null )
   {
   return myGameObject.activeSelf;
   }
   else return false;
   }

   /// <summary>
   /// Activates or deactivates the Slider from the active-27 field; Relay_True_28 uses it to show
   /// the slider before loading.
   /// </summary>
   private void property_active_Detox_ScriptEditor_Parameter_active_27_Set_Refresh()
   {
   UnityEngine.GameObject myGameObject = (UnityEngine.GameObject)Slider;
   if ( myGameObject != null )
   {
   myGameObject.SetActive(property_active_Detox_ScriptEditor_Parameter_active_27);
   }
   }

   /// <summary>
   /// Reads the UI Slider value; Slider itself must be non-null because GetComponent is called on
   /// it directly.
   /// </summary>
   private float property_value_Detox_ScriptEditor_Parameter_value_58_Get_Refresh()
   {
   UnityEngine.UI.Slider mySlider = (UnityEngine.UI.Slider)Slider.GetComponent<UnityEngine.UI.Slider>();
   if ( mySlider != null )
   {
   return mySlider.value;
   }
   else return 0.0f;
   }

   /// <summary>
   /// Writes the bundle-progress result to the Slider component. It shares that component with the
   /// value-63 setter, so whichever of the two runs last decides what the bar shows.
   /// </summary>
   private void property_value_Detox_ScriptEditor_Parameter_value_58_Set_Refresh()
   {
   UnityEngine.UI.Slider mySlider = (UnityEngine.UI.Slider)Slider.GetComponent<UnityEngine.UI.Slider>();
   if ( mySlider != null )
   {
   mySlider.value = property_value_Detox_ScriptEditor_Parameter_value_58;
   }
   }

   private float property_value_Detox_ScriptEditor_Parameter_value_63_Get_Refresh()
   {
   UnityEngine.UI.Slider mySlider = (UnityEngine.UI.Slider)Slider.GetComponent<UnityEngine.UI.Slider>();
   if ( mySlider != null )
   {
   return mySlider.value;
   }
   else return 0.0f;
   }

   /// <summary>
   /// Writes the scene-progress result, which always lies at or above local_TimePartOfLoading, to
   /// the same Slider component.
   /// </summary>
   private void property_value_Detox_ScriptEditor_Parameter_value_63_Set_Refresh()
   {
   UnityEngine.UI.Slider mySlider = (UnityEngine.UI.Slider)Slider.GetComponent<UnityEngine.UI.Slider>();
   if ( mySlider != null )
   {
   mySlider.value = property_value_Detox_ScriptEditor_Parameter_value_63;
   }
   }

	/// <summary>
	/// GameObject whose uScript_Global component raises the start events; it is cached here so
	/// UnregisterEventListeners can detach from the same object.
	/// </summary>
	UnityEngine.GameObject event_UnityEngine_GameObject_Instance_0 = null;

   /// <summary>
   /// Subscribes to the master's events, then refreshes the cached "previous" references and
   /// resolves Slider by name when it is missing or registration has not run yet.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners( );

      if ( (local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject) || (m_RegisteredForEvents == false) )
      {

         local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
      }

      if ( (Slider == null) || (m_RegisteredForEvents == false) )
      {
         // GameObject.Find only returns active objects, so the slider must be active under this
         // exact name when this runs. If it is not found, Slider stays null and Relay_In_46 stops
         // the flow before any loading.
         Slider = UnityEngine.GameObject.Find("SliderLoading (UnityEngine.GameObject)");
      }

      if ( (Slider_previous != Slider) || (m_RegisteredForEvents == false) )
      {
         Slider_previous = Slider;
      }



   }

   /// <summary>
   /// Same as SyncUnityHooks except that it leaves Slider as it is and never searches for it by
   /// name.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners( );

      if ( (local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject) || (m_RegisteredForEvents == false) )
      {

         local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
      }

      if ( (Slider_previous != Slider) || (m_RegisteredForEvents == false) )
      {
         Slider_previous = Slider;
      }



   }

   /// <summary>
   /// Called from Update every frame. The guard makes it work only while no master is cached or
   /// before registration, so once both hold it returns at once.
   /// </summary>
   private void SyncEventListeners()
   {
      if ( (event_UnityEngine_GameObject_Instance_0 == null) || (m_RegisteredForEvents == false) )
      {
         // Takes the most recent master object. If there is none yet, the cache stays null and the
         // next Update tries again.
         event_UnityEngine_GameObject_Instance_0 = uScript_MasterComponent.LatestMaster;
         if ( event_UnityEngine_GameObject_Instance_0 != null )
         {
            uScript_Global uScript_Global_event_UnityEngine_GameObject_Instance_0 = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>( );
            // Adds uScript_Global when the master lacks it, so the start events always have a
            // source to subscribe to.
            if (uScript_Global_event_UnityEngine_GameObject_Instance_0 == null)
            {
               uScript_Global_event_UnityEngine_GameObject_Instance_0 = event_UnityEngine_GameObject_Instance_0.AddComponent<uScript_Global>();
            }
            if (uScript_Global_event_UnityEngine_GameObject_Instance_0 != null)
            {
               // uScriptStart is the only entry into the whole chain; the late-start relay is
               // empty.
               uScript_Global_event_UnityEngine_GameObject_Instance_0.uScriptStart += Instance_uScriptStart_0;
               uScript_Global_event_UnityEngine_GameObject_Instance_0.uScriptLateStart += Instance_uScriptLateStart_0;
            }
         }
      }
   }

   /// <summary>
   /// Detaches from the cached master's uScript_Global but keeps the cached object. OnDisable then
   /// sets m_RegisteredForEvents to false, so the next SyncEventListeners subscribes again.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if ( null != event_UnityEngine_GameObject_Instance_0 )
      {
         uScript_Global uScript_Global_event_UnityEngine_GameObject_Instance_0 = event_UnityEngine_GameObject_Instance_0.GetComponent<uScript_Global>( );
         if (null != uScript_Global_event_UnityEngine_GameObject_Instance_0)
         {
            uScript_Global_event_UnityEngine_GameObject_Instance_0.uScriptStart -= Instance_uScriptStart_0;
            uScript_Global_event_UnityEngine_GameObject_Instance_0.uScriptLateStart -= Instance_uScriptLateStart_0;
         }
      }
   }

   /// <summary>
   /// Stores the owner and forwards it to every node instance. A node added to the graph needs its
   /// own line here.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_GetScreenSize_uScriptAct_GetScreenSize_3.SetParent(g);
      logic_uScriptAct_DivideFloat_uScriptAct_DivideFloat_6.SetParent(g);
      logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_8.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_9.SetParent(g);
      logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.SetParent(g);
      logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.SetParent(g);
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.SetParent(g);
      logic_uScriptAct_GetListSizeGameObject_uScriptAct_GetListSizeGameObject_30.SetParent(g);
      logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_16.SetParent(g);
      logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_18.SetParent(g);
      logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_19.SetParent(g);
      logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_22.SetParent(g);
      logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_24.SetParent(g);
      logic_uScriptAct_AddInt_uScriptAct_AddInt_32.SetParent(g);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_56.SetParent(g);
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_34.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_28.SetParent(g);
      logic_uScriptCon_IsNull_uScriptCon_IsNull_46.SetParent(g);
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_39.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_40.SetParent(g);
      logic_uScriptAct_uGUISetColorAlpha_uScriptAct_uGUISetColorAlpha_54.SetParent(g);
      logic_uScriptAct_uGUISetColorAlpha_uScriptAct_uGUISetColorAlpha_55.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_41.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_42.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_43.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_45.SetParent(g);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_48.SetParent(g);
      logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_51.SetParent(g);
      logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_53.SetParent(g);
      logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_59.SetParent(g);
      logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_65.SetParent(g);
      logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_67.SetParent(g);
      logic_uScriptAct_AddFloat_uScriptAct_AddFloat_69.SetParent(g);}
   /// <summary>
   /// Hooks the event-raising nodes before anything can start them. Scene-load and bundle-load
   /// progress, completion and errors, and the three launcher modes all come back through these
   /// handlers.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.Progress += new System.Action<object, System.EventArgs>(uScriptAct_LoadScene_Progress_13);
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.Complete += new System.Action<object, System.EventArgs>(uScriptAct_LoadScene_Complete_13);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_48.Progress += new System.Action<object, System.EventArgs>(uScriptAct_LoadAssetBundle_Progress_48);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_48.Complete += new System.Action<object, System.EventArgs>(uScriptAct_LoadAssetBundle_Complete_48);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_48.Error += new System.Action<object, System.EventArgs>(uScriptAct_LoadAssetBundle_Error_48);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_56.IsLauncher += new System.EventHandler(uScriptAct_GetLauncherMode_IsLauncher_56);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_56.IsDefault += new System.EventHandler(uScriptAct_GetLauncherMode_IsDefault_56);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_56.IsPAKClient += new System.EventHandler(uScriptAct_GetLauncherMode_IsPAKClient_56);
   }

   /// <summary>
   /// Resolves hooks and the Slider before marking the graph registered, because SyncUnityHooks
   /// relies on the flag still being false to force the name lookup.
   /// </summary>
   public void Start()
   {

      SyncUnityHooks( );


      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Re-subscribes after a disable; RegisterForUnityHooks does not search for the Slider.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks( );


      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Clears the flag after unsubscribing, so both the event subscription and the Slider lookup are
   /// redone when the graph is next enabled.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners( );
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// Polls every timed node whose flag is set. Each poll relay replaces its flag with the node's
   /// return value, so a node drops out once it reports it is done, and a relay may fire the next
   /// stage within the same Update call.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      if ( logic_uScriptAct_Delay_DrivenDelay_9 == true )
      {
         Relay_DrivenDelay_9();
      }
      if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 == true )
      {
         Relay_Driven_11();
      }
      if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 == true )
      {
         Relay_Driven_12();
      }
      if ( logic_uScriptAct_LoadScene_UpdateProgress_13 == true )
      {
         Relay_UpdateProgress_13();
      }
      if ( logic_uScriptAct_Delay_DrivenDelay_40 == true )
      {
         Relay_DrivenDelay_40();
      }
      if ( logic_uScriptAct_Delay_DrivenDelay_41 == true )
      {
         Relay_DrivenDelay_41();
      }
      if ( logic_uScriptAct_Delay_DrivenDelay_42 == true )
      {
         Relay_DrivenDelay_42();
      }
      if ( logic_uScriptAct_Delay_DrivenDelay_45 == true )
      {
         Relay_DrivenDelay_45();
      }
      if ( logic_uScriptAct_LoadAssetBundle_UpdateProgress_48 == true )
      {
         Relay_UpdateProgress_48();
      }
   }

   /// <summary>
   /// Removing a newly created delegate works because C# delegates with the same target and method
   /// compare equal, so each handler added in Awake is matched.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.Progress -= new System.Action<object, System.EventArgs>(uScriptAct_LoadScene_Progress_13);
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.Complete -= new System.Action<object, System.EventArgs>(uScriptAct_LoadScene_Complete_13);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_48.Progress -= new System.Action<object, System.EventArgs>(uScriptAct_LoadAssetBundle_Progress_48);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_48.Complete -= new System.Action<object, System.EventArgs>(uScriptAct_LoadAssetBundle_Complete_48);
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_48.Error -= new System.Action<object, System.EventArgs>(uScriptAct_LoadAssetBundle_Error_48);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_56.IsLauncher -= new System.EventHandler(uScriptAct_GetLauncherMode_IsLauncher_56);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_56.IsDefault -= new System.EventHandler(uScriptAct_GetLauncherMode_IsDefault_56);
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_56.IsPAKClient -= new System.EventHandler(uScriptAct_GetLauncherMode_IsPAKClient_56);
   }

       /// <summary>
       /// Start event from the master: this begins the splash sequence.
       /// </summary>
       void Instance_uScriptStart_0(object o, System.EventArgs e)
      {
       Relay_uScriptStart_0();
      }

      /// <summary>
      /// Late-start event; its relay does nothing.
      /// </summary>
      void Instance_uScriptLateStart_0(object o, System.EventArgs e)
      {
       Relay_uScriptLateStart_0();
      }

   /// <summary>
   /// The value copied is whatever the last Load or UpdateProgress call wrote through its out
   /// parameter; the event args carry no data here. It is copied before relaying so Relay_In_65
   /// sees the current value.
   /// </summary>
   void uScriptAct_LoadScene_Progress_13(object o, System.EventArgs e)
   {
      local_64_System_Single = (float)logic_uScriptAct_LoadScene_progress_13;
      Relay_Progress_13();
   }

   /// <summary>
   /// Records the final scene progress; the completion relay starts nothing further.
   /// </summary>
   void uScriptAct_LoadScene_Complete_13(object o, System.EventArgs e)
   {
      local_64_System_Single = (float)logic_uScriptAct_LoadScene_progress_13;
      Relay_Complete_13();
   }

   /// <summary>
   /// Copies the latest bundle progress so Relay_In_59 can update the slider from it.
   /// </summary>
   void uScriptAct_LoadAssetBundle_Progress_48(object o, System.EventArgs e)
   {
      local_60_System_Single = (float)logic_uScriptAct_LoadAssetBundle_progress_48;
      Relay_Progress_48();
   }

   /// <summary>
   /// Records the final bundle progress, then Relay_Complete_48 starts the scene load.
   /// </summary>
   void uScriptAct_LoadAssetBundle_Complete_48(object o, System.EventArgs e)
   {
      local_60_System_Single = (float)logic_uScriptAct_LoadAssetBundle_progress_48;
      Relay_Complete_48();
   }

   /// <summary>
   /// Records the progress on failure; the error relay starts nothing, so no scene load follows a
   /// failed bundle.
   /// </summary>
   void uScriptAct_LoadAssetBundle_Error_48(object o, System.EventArgs e)
   {
      local_60_System_Single = (float)logic_uScriptAct_LoadAssetBundle_progress_48;
      Relay_Error_48();
   }

   /// <summary>
   /// Launcher mode takes the asset-bundle path through Relay_In_53.
   /// </summary>
   void uScriptAct_GetLauncherMode_IsLauncher_56(object o, System.EventArgs e)
   {
      Relay_IsLauncher_56();
   }

   /// <summary>
   /// Default mode skips the bundle and loads the scene at once.
   /// </summary>
   void uScriptAct_GetLauncherMode_IsDefault_56(object o, System.EventArgs e)
   {
      Relay_IsDefault_56();
   }

   /// <summary>
   /// PAK-client mode takes the same asset-bundle path as launcher mode.
   /// </summary>
   void uScriptAct_GetLauncherMode_IsPAKClient_56(object o, System.EventArgs e)
   {
      Relay_IsPAKClient_56();
   }
   /// <summary>
   /// Entry point of the graph: it starts the first of two single-frame delay nodes (42, then 45)
   /// before the screen size is read.
   /// </summary>
   void Relay_uScriptStart_0()
   {
      Relay_In_42 ();
   }

   void Relay_uScriptLateStart_0()
   {
   }
   /// <summary>
   /// Keeps only the float width and height of the six outputs; the integer sizes, the rect and the
   /// centre are not used afterwards.
   /// </summary>
   void Relay_In_3()
   {
      logic_uScriptAct_GetScreenSize_uScriptAct_GetScreenSize_3.In(out logic_uScriptAct_GetScreenSize_ScreenWidth_3, out logic_uScriptAct_GetScreenSize_ScreenHeight_3, out logic_uScriptAct_GetScreenSize_fScreenWidth_3, out logic_uScriptAct_GetScreenSize_fScreenHeight_3, out logic_uScriptAct_GetScreenSize_ScreenRect_3, out logic_uScriptAct_GetScreenSize_ScreenCenter_3 );
      local_4_System_Single =  (float) logic_uScriptAct_GetScreenSize_fScreenWidth_3;
      local_5_System_Single =  (float) logic_uScriptAct_GetScreenSize_fScreenHeight_3;
      bool test_0 = logic_uScriptAct_GetScreenSize_uScriptAct_GetScreenSize_3.Out;
      if ( test_0 == true )
      {
         Relay_In_8 ();
      }
   }

   /// <summary>
   /// Divides the height-based value from Relay_In_8 by the screen width in place. For example, at
   /// 1024x768, 1365.33 / 1024 gives about 1.333 in local_7, which Relay_In_19 uses as the X scale.
   /// </summary>
   void Relay_In_6()
   {
      logic_uScriptAct_DivideFloat_A_6 = (float) local_7_System_Single;
      logic_uScriptAct_DivideFloat_B_6 = (float) local_4_System_Single;
      logic_uScriptAct_DivideFloat_uScriptAct_DivideFloat_6.In(logic_uScriptAct_DivideFloat_A_6, logic_uScriptAct_DivideFloat_B_6, out logic_uScriptAct_DivideFloat_FloatResult_6, out logic_uScriptAct_DivideFloat_IntResult_6 );
      local_7_System_Single =  (float) logic_uScriptAct_DivideFloat_FloatResult_6;
      bool test_0 = logic_uScriptAct_DivideFloat_uScriptAct_DivideFloat_6.Out;
      if ( test_0 == true )
      {
         Relay_In_43 ();
      }
   }

   /// <summary>
   /// Wraps the height in a one-element array, because the multiply node takes arrays, and
   /// multiplies it by the constant 1.777778. For example, a height of 768 gives about 1365.33 in
   /// local_7 before the division.
   /// </summary>
   void Relay_In_8()
   {
      System.Collections.Generic.List<float> var_A = new System.Collections.Generic.List<float>();
      var_A.Add( local_5_System_Single );
      logic_uScriptAct_MultiplyFloat_A_8 = var_A.ToArray();
      logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_8.In(logic_uScriptAct_MultiplyFloat_A_8, logic_uScriptAct_MultiplyFloat_B_8, out logic_uScriptAct_MultiplyFloat_FloatResult_8, out logic_uScriptAct_MultiplyFloat_IntResult_8 );
      local_7_System_Single =  (float) logic_uScriptAct_MultiplyFloat_FloatResult_8;
      bool test_0 = logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_8.Out;
      if ( test_0 == true )
      {
         Relay_In_6 ();
      }
   }

   /// <summary>
   /// Starts the hold on a fully faded-in image, re-reading Delay each time, and sets the poll
   /// flag. The fade-out begins only once the node reports AfterDelay, either here or in a later
   /// Relay_DrivenDelay_9.
   /// </summary>
   void Relay_In_9()
   {
      logic_uScriptAct_Delay_Duration_9 =  (float) Delay;
      logic_uScriptAct_Delay_uScriptAct_Delay_9.In(logic_uScriptAct_Delay_Duration_9, logic_uScriptAct_Delay_SingleFrame_9 );
      logic_uScriptAct_Delay_DrivenDelay_9 = (bool) true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay;
      if ( test_0 == true )
      {
         Relay_Begin_12 ();
      }
   }


   void Relay_Stop_9()
   {
      logic_uScriptAct_Delay_Duration_9 =  (float) Delay;
      logic_uScriptAct_Delay_uScriptAct_Delay_9.Stop(logic_uScriptAct_Delay_Duration_9, logic_uScriptAct_Delay_SingleFrame_9 );
      logic_uScriptAct_Delay_DrivenDelay_9 = (bool) true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay;
      if ( test_0 == true )
      {
         Relay_Begin_12 ();
      }
   }


   /// <summary>
   /// Called by Update each frame. The flag takes the node's result, so polling stops once it
   /// returns false, and the fade-out starts when the node is still driving and reports AfterDelay.
   /// </summary>
   void Relay_DrivenDelay_9()
   {
      logic_uScriptAct_Delay_Duration_9 =  (float) Delay;
      logic_uScriptAct_Delay_DrivenDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.DrivenDelay( );
      if ( logic_uScriptAct_Delay_DrivenDelay_9 == true && logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay == true )
      {
         Relay_Begin_12 ();
      }
   }

   /// <summary>
   /// Starts the 0-to-1 fade of the current image over Fade seconds and applies the first value at
   /// once. Finished leads to Relay_In_34, which decides between a hold followed by a fade-out and
   /// the loading stage.
   /// </summary>
   void Relay_Begin_11()
   {
      logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 =  (float) Fade;
      logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Begin(logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_11, logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_11, logic_uScriptAct_InterpolateFloatLinearSmooth_time_11, logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_11, logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_11, logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_11, logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_11, out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11 );
      logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 = (bool) true;
      local_Alpha_System_Single =  (float) logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11;
      bool test_0 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Interpolating;
      bool test_1 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Finished;
      if ( test_0 == true )
      {
         Relay_In_54 ();
      }
      if ( test_1 == true )
      {
         Relay_In_34 ();
      }
   }


   void Relay_Stop_11()
   {
      logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 =  (float) Fade;
      logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Stop(logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_11, logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_11, logic_uScriptAct_InterpolateFloatLinearSmooth_time_11, logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_11, logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_11, logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_11, logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_11, out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11 );
      logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 = (bool) true;
      local_Alpha_System_Single =  (float) logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11;
      bool test_0 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Interpolating;
      bool test_1 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Finished;
      if ( test_0 == true )
      {
         Relay_In_54 ();
      }
      if ( test_1 == true )
      {
         Relay_In_34 ();
      }
   }


   void Relay_Resume_11()
   {
      logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 =  (float) Fade;
      logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Resume(logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_11, logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_11, logic_uScriptAct_InterpolateFloatLinearSmooth_time_11, logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_11, logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_11, logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_11, logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_11, out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11 );
      logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 = (bool) true;
      local_Alpha_System_Single =  (float) logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11;
      bool test_0 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Interpolating;
      bool test_1 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Finished;
      if ( test_0 == true )
      {
         Relay_In_54 ();
      }
      if ( test_1 == true )
      {
         Relay_In_34 ();
      }
   }

   /// <summary>
   /// Per-frame step of the fade-in: it copies the new value into local_Alpha, applies it while
   /// interpolating and, on Finished, runs the counter check. Once Driven returns false the flag
   /// drops and Update stops calling this.
   /// </summary>
   void Relay_Driven_11()
   {
      logic_uScriptAct_InterpolateFloatLinearSmooth_time_11 =  (float) Fade;
      logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Driven( out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11 );
      if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_11 == true )
      {
      local_Alpha_System_Single =  (float) logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_11;
         {
            bool test_0 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Interpolating;
         if ( test_0 == true )
         {
            Relay_In_54 ();
         }
            bool test_1 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_11.Finished;
         if ( test_1 == true )
         {
            Relay_In_34 ();
         }
      }
   }
   }

   /// <summary>
   /// Starts the 1-to-0 fade of the current image after its hold. Finished moves to Relay_In_22,
   /// which takes the next image from ImageList.
   /// </summary>
   void Relay_Begin_12()
   {
      logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 =  (float) Fade;
      logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Begin(logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_12, logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_12, logic_uScriptAct_InterpolateFloatLinearSmooth_time_12, logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_12, logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_12, logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_12, logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_12, out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12 );
      logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 = (bool) true;
      local_Alpha_System_Single =  (float) logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12;
      bool test_0 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Interpolating;
      bool test_1 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Finished;
      if ( test_0 == true )
      {
         Relay_In_55 ();
      }
      if ( test_1 == true )
      {
         Relay_In_22 ();
      }
   }


   void Relay_Stop_12()
   {
      logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 =  (float) Fade;
      logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Stop(logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_12, logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_12, logic_uScriptAct_InterpolateFloatLinearSmooth_time_12, logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_12, logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_12, logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_12, logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_12, out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12 );
      logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 = (bool) true;
      local_Alpha_System_Single =  (float) logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12;
      bool test_0 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Interpolating;
      bool test_1 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Finished;
      if ( test_0 == true )
      {
         Relay_In_55 ();
      }
      if ( test_1 == true )
      {
         Relay_In_22 ();
      }
   }


   void Relay_Resume_12()
   {
      logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 =  (float) Fade;
      logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Resume(logic_uScriptAct_InterpolateFloatLinearSmooth_startValue_12, logic_uScriptAct_InterpolateFloatLinearSmooth_endValue_12, logic_uScriptAct_InterpolateFloatLinearSmooth_time_12, logic_uScriptAct_InterpolateFloatLinearSmooth_loopType_12, logic_uScriptAct_InterpolateFloatLinearSmooth_loopDelay_12, logic_uScriptAct_InterpolateFloatLinearSmooth_smooth_12, logic_uScriptAct_InterpolateFloatLinearSmooth_loopCount_12, out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12 );
      logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 = (bool) true;
      local_Alpha_System_Single =  (float) logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12;
      bool test_0 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Interpolating;
      bool test_1 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Finished;
      if ( test_0 == true )
      {
         Relay_In_55 ();
      }
      if ( test_1 == true )
      {
         Relay_In_22 ();
      }
   }

   /// <summary>
   /// Per-frame step of the fade-out. It writes the same shared local_Alpha as the fade-in and, on
   /// Finished, advances to the next image.
   /// </summary>
   void Relay_Driven_12()
   {
      logic_uScriptAct_InterpolateFloatLinearSmooth_time_12 =  (float) Fade;
      logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Driven( out logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12 );
      if ( logic_uScriptAct_InterpolateFloatLinearSmooth_Driven_12 == true )
      {
      local_Alpha_System_Single =  (float) logic_uScriptAct_InterpolateFloatLinearSmooth_currentValue_12;
         {
            bool test_0 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Interpolating;
         if ( test_0 == true )
         {
            Relay_In_55 ();
         }
            bool test_1 = logic_uScriptAct_InterpolateFloatLinearSmooth_uScriptAct_InterpolateFloatLinearSmooth_12.Finished;
         if ( test_1 == true )
         {
            Relay_In_22 ();
         }
      }
   }
   }

   /// <summary>
   /// Each scene progress event recomputes the slider through Relay_In_65, Relay_In_67 and
   /// Relay_In_69, in that order.
   /// </summary>
   void Relay_Progress_13()
   {
      Relay_In_65 ();
   }

   void Relay_Complete_13()
   {
   }

   /// <summary>
   /// Starts the scene load with Level_Name and sets the poll flag so Update keeps calling
   /// UpdateProgress. It is reached from default mode directly and from a completed bundle load.
   /// </summary>
   void Relay_Load_13()
   {
      logic_uScriptAct_LoadScene_levelName_13 =  (string) Level_Name;
      logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.Load(logic_uScriptAct_LoadScene_levelIndex_13, logic_uScriptAct_LoadScene_levelName_13, out logic_uScriptAct_LoadScene_progress_13 );
      logic_uScriptAct_LoadScene_UpdateProgress_13 = (bool) true;
      local_64_System_Single =  (float) logic_uScriptAct_LoadScene_progress_13;
   }



   /// <summary>
   /// Per-frame progress poll for the scene load. local_64 is refreshed only while the node still
   /// reports progress; after that the flag is false and polling ends.
   /// </summary>
   void Relay_UpdateProgress_13()
   {
      logic_uScriptAct_LoadScene_levelName_13 =  (string) Level_Name;
      logic_uScriptAct_LoadScene_UpdateProgress_13 = logic_uScriptAct_LoadScene_uScriptAct_LoadScene_13.UpdateProgress(out logic_uScriptAct_LoadScene_progress_13 );
      if ( logic_uScriptAct_LoadScene_UpdateProgress_13 == true )
      {
      local_64_System_Single =  (float) logic_uScriptAct_LoadScene_progress_13;
      }
   }


   void Relay_In_16()
   {
logic_uScriptAct_SetColorAlpha_Value_16 = property_color_Detox_ScriptEditor_Parameter_color_15_Get_Refresh();

      logic_uScriptAct_SetColorAlpha_Alpha_16 =  (float) local_Alpha_System_Single;
      logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_16.In(logic_uScriptAct_SetColorAlpha_Value_16, logic_uScriptAct_SetColorAlpha_Alpha_16, logic_uScriptAct_SetColorAlpha_Use8bitRange_16, out logic_uScriptAct_SetColorAlpha_TargetColor_16 );
property_color_Detox_ScriptEditor_Parameter_color_15 =  (Color) logic_uScriptAct_SetColorAlpha_TargetColor_16;
property_color_Detox_ScriptEditor_Parameter_color_15_Set_Refresh();
   }

   /// <summary>
   /// Scales the image just taken from the list to local_20, then starts its fade-in. The scale is
   /// applied before any alpha is set, so the image never shows at its old size.
   /// </summary>
   void Relay_In_18()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> var_Target = new System.Collections.Generic.List<UnityEngine.GameObject>();
       if ( local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject || m_RegisteredForEvents == false )
       { 
       local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
       }
      var_Target.Add( local_Image_UnityEngine_GameObject );
      logic_uScriptAct_SetGameObjectScale_Target_18 = var_Target.ToArray();
      logic_uScriptAct_SetGameObjectScale_Scale_18 =  (Vector3) local_20_UnityEngine_Vector3;
      logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_18.In(logic_uScriptAct_SetGameObjectScale_Target_18, logic_uScriptAct_SetGameObjectScale_Scale_18 );
      bool test_0 = logic_uScriptAct_SetGameObjectScale_uScriptAct_SetGameObjectScale_18.Out;
      if ( test_0 == true )
      {
         Relay_Begin_11 ();
      }
   }

   /// <summary>
   /// Builds the scale vector (local_7, 1, 1), so only the width is stretched, then counts the
   /// images. For example, local_7 = 1.333 gives a scale of (1.333, 1, 1).
   /// </summary>
   void Relay_In_19()
   {
      logic_uScriptAct_SetComponentsVector3_X_19 =  (float) local_7_System_Single;
      logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_19.In(logic_uScriptAct_SetComponentsVector3_X_19, logic_uScriptAct_SetComponentsVector3_Y_19, logic_uScriptAct_SetComponentsVector3_Z_19, out logic_uScriptAct_SetComponentsVector3_OutputVector3_19 );
      local_20_UnityEngine_Vector3 =  (Vector3) logic_uScriptAct_SetComponentsVector3_OutputVector3_19;
      bool test_0 = logic_uScriptAct_SetComponentsVector3_uScriptAct_SetComponentsVector3_19.Out;
      if ( test_0 == true )
      {
         Relay_In_30 ();
      }
   }

   void Relay_Reset_22()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> var_GameObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      var_GameObjectList.AddRange( (System.Collections.Generic.IEnumerable<UnityEngine.GameObject>) ImageList );
      logic_uScriptAct_ForEachListGameObject_GameObjectList_22 = var_GameObjectList.ToArray();
      logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_22.Reset(logic_uScriptAct_ForEachListGameObject_GameObjectList_22, out logic_uScriptAct_ForEachListGameObject_go_22, out logic_uScriptAct_ForEachListGameObject_currentIndex_22 );
      local_Image_UnityEngine_GameObject =  (GameObject) logic_uScriptAct_ForEachListGameObject_go_22;
       if ( local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject || m_RegisteredForEvents == false )
       { 
      local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
       }
      bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_22.Iteration;
      if ( test_0 == true )
      {
         Relay_In_32 ();
      }
   }

   /// <summary>
   /// Advances the ForEach node over a fresh copy of ImageList and makes the returned object the
   /// current image. Only the Iteration output is followed, so the sequence ends through the
   /// counter check in Relay_In_34 rather than through the node's Done output.
   /// </summary>
   void Relay_In_22()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> var_GameObjectList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      var_GameObjectList.AddRange( (System.Collections.Generic.IEnumerable<UnityEngine.GameObject>) ImageList );
      logic_uScriptAct_ForEachListGameObject_GameObjectList_22 = var_GameObjectList.ToArray();
      logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_22.In(logic_uScriptAct_ForEachListGameObject_GameObjectList_22, out logic_uScriptAct_ForEachListGameObject_go_22, out logic_uScriptAct_ForEachListGameObject_currentIndex_22 );
      local_Image_UnityEngine_GameObject =  (GameObject) logic_uScriptAct_ForEachListGameObject_go_22;
       if ( local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject || m_RegisteredForEvents == false )
       { 
      local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
       }
      bool test_0 = logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_22.Iteration;
      if ( test_0 == true )
      {
         Relay_In_32 ();
      }
   }

   void Relay_In_24()
   {
logic_uScriptAct_SetColorAlpha_Value_24 = property_color_Detox_ScriptEditor_Parameter_color_25_Get_Refresh();

      logic_uScriptAct_SetColorAlpha_Alpha_24 =  (float) local_Alpha_System_Single;
      logic_uScriptAct_SetColorAlpha_uScriptAct_SetColorAlpha_24.In(logic_uScriptAct_SetColorAlpha_Value_24, logic_uScriptAct_SetColorAlpha_Alpha_24, logic_uScriptAct_SetColorAlpha_Use8bitRange_24, out logic_uScriptAct_SetColorAlpha_TargetColor_24 );
property_color_Detox_ScriptEditor_Parameter_color_25 =  (Color) logic_uScriptAct_SetColorAlpha_TargetColor_24;
property_color_Detox_ScriptEditor_Parameter_color_25_Set_Refresh();
   }

   void Relay_True_28()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_28.True(out logic_uScriptAct_SetBool_Target_28 );
property_active_Detox_ScriptEditor_Parameter_active_27 =  (bool) logic_uScriptAct_SetBool_Target_28;
property_active_Detox_ScriptEditor_Parameter_active_27_Set_Refresh();
      bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_28.SetTrue;
      if ( test_0 == true )
      {
         Relay_In_40 ();
      }
   }

   void Relay_False_28()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_28.False(out logic_uScriptAct_SetBool_Target_28 );
property_active_Detox_ScriptEditor_Parameter_active_27 =  (bool) logic_uScriptAct_SetBool_Target_28;
property_active_Detox_ScriptEditor_Parameter_active_27_Set_Refresh();
      bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_28.SetTrue;
      if ( test_0 == true )
      {
         Relay_In_40 ();
      }
   }

   /// <summary>
   /// Counts ImageList once, before any image is shown. The size is later compared against
   /// local_Counter after each fade-in.
   /// </summary>
   void Relay_In_30()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> var_List = new System.Collections.Generic.List<UnityEngine.GameObject>();
      var_List.AddRange( (System.Collections.Generic.IEnumerable<UnityEngine.GameObject>) ImageList );
      logic_uScriptAct_GetListSizeGameObject_List_30 = var_List.ToArray();
      logic_uScriptAct_GetListSizeGameObject_uScriptAct_GetListSizeGameObject_30.In(logic_uScriptAct_GetListSizeGameObject_List_30, out logic_uScriptAct_GetListSizeGameObject_ListSize_30 );
      local_BackgroundListSize_System_Int32 =  (int) logic_uScriptAct_GetListSizeGameObject_ListSize_30;
      bool test_0 = logic_uScriptAct_GetListSizeGameObject_uScriptAct_GetListSizeGameObject_30.Out;
      if ( test_0 == true )
      {
         Relay_In_39 ();
      }
   }

   /// <summary>
   /// Adds 1 to the image counter before the image is scaled, so the first image runs with a
   /// counter of 1 and the last with a counter equal to the list size.
   /// </summary>
   void Relay_In_32()
   {
      System.Collections.Generic.List<int> var_A = new System.Collections.Generic.List<int>();
      var_A.Add( local_Counter_System_Int32 );
      logic_uScriptAct_AddInt_A_32 = var_A.ToArray();
      logic_uScriptAct_AddInt_uScriptAct_AddInt_32.In(logic_uScriptAct_AddInt_A_32, logic_uScriptAct_AddInt_B_32, out logic_uScriptAct_AddInt_IntResult_32, out logic_uScriptAct_AddInt_FloatResult_32 );
      local_Counter_System_Int32 =  (int) logic_uScriptAct_AddInt_IntResult_32;
      bool test_0 = logic_uScriptAct_AddInt_uScriptAct_AddInt_32.Out;
      if ( test_0 == true )
      {
         Relay_In_18 ();
      }
   }

   /// <summary>
   /// Runs after each fade-in. With three images, counters 1 and 2 are less than 3 and lead to a
   /// hold and a fade-out; counter 3 equals 3 and leads to Relay_In_46, so the last image stays
   /// visible while loading.
   /// </summary>
   void Relay_In_34()
   {
      logic_uScriptCon_CompareInt_A_34 =  (int) local_Counter_System_Int32;
      logic_uScriptCon_CompareInt_B_34 =  (int) local_BackgroundListSize_System_Int32;
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_34.In(logic_uScriptCon_CompareInt_A_34, logic_uScriptCon_CompareInt_B_34 );
      bool test_0 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_34.EqualTo;
      bool test_1 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_34.LessThan;
      if ( test_0 == true )
      {
         Relay_In_46 ();
      }
      if ( test_1 == true )
      {
         Relay_In_9 ();
      }
   }

   /// <summary>
   /// Compares the list size with 0. A positive size starts the image sequence, and 0 goes straight
   /// to the slider check; only one of the two branches can fire.
   /// </summary>
   void Relay_In_39()
   {
      logic_uScriptCon_CompareInt_A_39 =  (int) local_BackgroundListSize_System_Int32;
      logic_uScriptCon_CompareInt_uScriptCon_CompareInt_39.In(logic_uScriptCon_CompareInt_A_39, logic_uScriptCon_CompareInt_B_39 );
      bool test_0 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_39.GreaterThan;
      bool test_1 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_39.EqualTo;
      if ( test_0 == true )
      {
         Relay_In_22 ();
      }
      if ( test_1 == true )
      {
         Relay_In_46 ();
      }
   }

   /// <summary>
   /// First single-frame wait after the slider is shown; it leads to a second wait in node 41.
   /// </summary>
   void Relay_In_40()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_40.In(logic_uScriptAct_Delay_Duration_40, logic_uScriptAct_Delay_SingleFrame_40 );
      logic_uScriptAct_Delay_DrivenDelay_40 = (bool) true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_40.AfterDelay;
      if ( test_0 == true )
      {
         Relay_In_41 ();
      }
   }


   void Relay_Stop_40()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_40.Stop(logic_uScriptAct_Delay_Duration_40, logic_uScriptAct_Delay_SingleFrame_40 );
      logic_uScriptAct_Delay_DrivenDelay_40 = (bool) true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_40.AfterDelay;
      if ( test_0 == true )
      {
         Relay_In_41 ();
      }
   }


   void Relay_DrivenDelay_40()
   {
      logic_uScriptAct_Delay_DrivenDelay_40 = logic_uScriptAct_Delay_uScriptAct_Delay_40.DrivenDelay( );
      if ( logic_uScriptAct_Delay_DrivenDelay_40 == true && logic_uScriptAct_Delay_uScriptAct_Delay_40.AfterDelay == true )
      {
         Relay_In_41 ();
      }
   }

   /// <summary>
   /// Second wait after the slider is shown; when it ends, the launcher-mode node picks the loading
   /// path.
   /// </summary>
   void Relay_In_41()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_41.In(logic_uScriptAct_Delay_Duration_41, logic_uScriptAct_Delay_SingleFrame_41 );
      logic_uScriptAct_Delay_DrivenDelay_41 = (bool) true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_41.AfterDelay;
      if ( test_0 == true )
      {
         Relay_In_56 ();
      }
   }


   void Relay_Stop_41()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_41.Stop(logic_uScriptAct_Delay_Duration_41, logic_uScriptAct_Delay_SingleFrame_41 );
      logic_uScriptAct_Delay_DrivenDelay_41 = (bool) true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_41.AfterDelay;
      if ( test_0 == true )
      {
         Relay_In_56 ();
      }
   }


   void Relay_DrivenDelay_41()
   {
      logic_uScriptAct_Delay_DrivenDelay_41 = logic_uScriptAct_Delay_uScriptAct_Delay_41.DrivenDelay( );
      if ( logic_uScriptAct_Delay_DrivenDelay_41 == true && logic_uScriptAct_Delay_uScriptAct_Delay_41.AfterDelay == true )
      {
         Relay_In_56 ();
      }
   }

   /// <summary>
   /// First single-frame wait after the start event, followed by node 45 and then the screen-size
   /// read.
   /// </summary>
   void Relay_In_42()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_42.In(logic_uScriptAct_Delay_Duration_42, logic_uScriptAct_Delay_SingleFrame_42 );
      logic_uScriptAct_Delay_DrivenDelay_42 = (bool) true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_42.AfterDelay;
      if ( test_0 == true )
      {
         Relay_In_45 ();
      }
   }


   void Relay_Stop_42()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_42.Stop(logic_uScriptAct_Delay_Duration_42, logic_uScriptAct_Delay_SingleFrame_42 );
      logic_uScriptAct_Delay_DrivenDelay_42 = (bool) true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_42.AfterDelay;
      if ( test_0 == true )
      {
         Relay_In_45 ();
      }
   }


   void Relay_DrivenDelay_42()
   {
      logic_uScriptAct_Delay_DrivenDelay_42 = logic_uScriptAct_Delay_uScriptAct_Delay_42.DrivenDelay( );
      if ( logic_uScriptAct_Delay_DrivenDelay_42 == true && logic_uScriptAct_Delay_uScriptAct_Delay_42.AfterDelay == true )
      {
         Relay_In_45 ();
      }
   }

   /// <summary>
   /// Branches on the AspectRatio setting. Both branches end in Relay_In_30, so the only difference
   /// is whether local_20 gets the computed width scale.
   /// </summary>
   void Relay_In_43()
   {
      logic_uScriptCon_CompareBool_Bool_43 =  (bool) AspectRatio;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_43.In(logic_uScriptCon_CompareBool_Bool_43 );
      bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_43.True;
      bool test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_43.False;
      if ( test_0 == true )
      {
         Relay_In_19 ();
      }
      if ( test_1 == true )
      {
         Relay_In_30 ();
      }
   }

   /// <summary>
   /// Second wait after the start event; when it ends, the screen size is read.
   /// </summary>
   void Relay_In_45()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_45.In(logic_uScriptAct_Delay_Duration_45, logic_uScriptAct_Delay_SingleFrame_45 );
      logic_uScriptAct_Delay_DrivenDelay_45 = (bool) true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_45.AfterDelay;
      if ( test_0 == true )
      {
         Relay_In_3 ();
      }
   }


   void Relay_Stop_45()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_45.Stop(logic_uScriptAct_Delay_Duration_45, logic_uScriptAct_Delay_SingleFrame_45 );
      logic_uScriptAct_Delay_DrivenDelay_45 = (bool) true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_45.AfterDelay;
      if ( test_0 == true )
      {
         Relay_In_3 ();
      }
   }


   void Relay_DrivenDelay_45()
   {
      logic_uScriptAct_Delay_DrivenDelay_45 = logic_uScriptAct_Delay_uScriptAct_Delay_45.DrivenDelay( );
      if ( logic_uScriptAct_Delay_DrivenDelay_45 == true && logic_uScriptAct_Delay_uScriptAct_Delay_45.AfterDelay == true )
      {
         Relay_In_3 ();
      }
   }

   /// <summary>
   /// Checks that Slider is set. Only the non-null branch continues, by activating the slider and
   /// waiting before the load; with a null Slider the chain ends here.
   /// </summary>
   void Relay_In_46()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> var_Target = new System.Collections.Generic.List<UnityEngine.GameObject>();
       if ( Slider_previous != Slider || m_RegisteredForEvents == false )
       { 
       Slider_previous = Slider;
       }
      var_Target.Add( Slider );
      logic_uScriptCon_IsNull_Target_46 = var_Target.ToArray();
      logic_uScriptCon_IsNull_uScriptCon_IsNull_46.In(logic_uScriptCon_IsNull_Target_46 );
      bool test_0 = logic_uScriptCon_IsNull_uScriptCon_IsNull_46.IsNotNull;
      if ( test_0 == true )
      {
         Relay_True_28 ();
      }
   }

   /// <summary>
   /// Bundle progress feeds only the first part of the slider, through Relay_In_59.
   /// </summary>
   void Relay_Progress_48()
   {
      Relay_In_59 ();
   }

   /// <summary>
   /// A finished bundle load leads straight to the scene load, which then fills the remaining part
   /// of the slider.
   /// </summary>
   void Relay_Complete_48()
   {
      Relay_Load_13 ();
   }

   void Relay_Error_48()
   {
   }

   /// <summary>
   /// Starts the bundle load with the URL from Relay_In_51 and the converted path from Relay_In_53,
   /// and sets the poll flag for Update.
   /// </summary>
   void Relay_Load_48()
   {
      logic_uScriptAct_LoadAssetBundle_url_48 =  (string) local_52_System_String;
      logic_uScriptAct_LoadAssetBundle_path_48 =  (string) local_49_System_String;
      logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_48.Load(logic_uScriptAct_LoadAssetBundle_url_48, logic_uScriptAct_LoadAssetBundle_path_48, out logic_uScriptAct_LoadAssetBundle_progress_48, out logic_uScriptAct_LoadAssetBundle_assetBundle_48, logic_uScriptAct_LoadAssetBundle_managed_48 );
      logic_uScriptAct_LoadAssetBundle_UpdateProgress_48 = (bool) true;
      local_60_System_Single =  (float) logic_uScriptAct_LoadAssetBundle_progress_48;
   }



   /// <summary>
   /// Per-frame poll of the bundle load. It stores the progress while the node reports activity,
   /// and the asset bundle is written back through the out parameter.
   /// </summary>
   void Relay_UpdateProgress_48()
   {
      logic_uScriptAct_LoadAssetBundle_url_48 =  (string) local_52_System_String;
      logic_uScriptAct_LoadAssetBundle_path_48 =  (string) local_49_System_String;
      logic_uScriptAct_LoadAssetBundle_UpdateProgress_48 = logic_uScriptAct_LoadAssetBundle_uScriptAct_LoadAssetBundle_48.UpdateProgress(out logic_uScriptAct_LoadAssetBundle_progress_48, out logic_uScriptAct_LoadAssetBundle_assetBundle_48 );
      if ( logic_uScriptAct_LoadAssetBundle_UpdateProgress_48 == true )
      {
      local_60_System_Single =  (float) logic_uScriptAct_LoadAssetBundle_progress_48;
      }
   }


   /// <summary>
   /// Turns the converted path into the URL for the bundle load, then starts that load when the
   /// node reports Out.
   /// </summary>
   void Relay_In_51()
   {
      logic_uScriptAct_GetURLFromPath_path_51 =  (string) local_49_System_String;
      logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_51.In(logic_uScriptAct_GetURLFromPath_path_51, out logic_uScriptAct_GetURLFromPath_url_51 );
      local_52_System_String =  (string) logic_uScriptAct_GetURLFromPath_url_51;
      bool test_0 = logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_51.Out;
      if ( test_0 == true )
      {
         Relay_Load_48 ();
      }
   }

   /// <summary>
   /// First step of the bundle path: it converts MainAssetBundlePath and keeps the result in
   /// local_49, which both the URL step and the load use.
   /// </summary>
   void Relay_In_53()
   {
      logic_uScriptAct_ConvertPath_pathIn_53 =  (string) MainAssetBundlePath;
      logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_53.In(logic_uScriptAct_ConvertPath_pathIn_53, out logic_uScriptAct_ConvertPath_pathOut_53 );
      local_49_System_String =  (string) logic_uScriptAct_ConvertPath_pathOut_53;
      bool test_0 = logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_53.Out;
      if ( test_0 == true )
      {
         Relay_In_51 ();
      }
   }

   /// <summary>
   /// Applies the fade-in value to the current image. The element is read from local_Image on each
   /// call, so it always follows the image the ForEach node last returned.
   /// </summary>
   void Relay_In_54()
   {
       if ( local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject || m_RegisteredForEvents == false )
       { 
      local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
       }
      logic_uScriptAct_uGUISetColorAlpha_element_54 = local_Image_UnityEngine_GameObject;
      logic_uScriptAct_uGUISetColorAlpha_alpha_54 =  (float) local_Alpha_System_Single;
      logic_uScriptAct_uGUISetColorAlpha_uScriptAct_uGUISetColorAlpha_54.In(logic_uScriptAct_uGUISetColorAlpha_element_54, logic_uScriptAct_uGUISetColorAlpha_alpha_54 );
   }

   /// <summary>
   /// Applies the fade-out value to the current image in the same way as the fade-in.
   /// </summary>
   void Relay_In_55()
   {
       if ( local_Image_UnityEngine_GameObject_previous != local_Image_UnityEngine_GameObject || m_RegisteredForEvents == false )
       { 
      local_Image_UnityEngine_GameObject_previous = local_Image_UnityEngine_GameObject;
       }
      logic_uScriptAct_uGUISetColorAlpha_element_55 = local_Image_UnityEngine_GameObject;
      logic_uScriptAct_uGUISetColorAlpha_alpha_55 =  (float) local_Alpha_System_Single;
      logic_uScriptAct_uGUISetColorAlpha_uScriptAct_uGUISetColorAlpha_55.In(logic_uScriptAct_uGUISetColorAlpha_element_55, logic_uScriptAct_uGUISetColorAlpha_alpha_55 );
   }

   /// <summary>
   /// Launcher mode: load the asset bundle before the scene.
   /// </summary>
   void Relay_IsLauncher_56()
   {
      Relay_In_53 ();
   }

   /// <summary>
   /// Default mode: load the scene directly. Only the scene-progress mapping runs, so the slider
   /// values start at local_TimePartOfLoading.
   /// </summary>
   void Relay_IsDefault_56()
   {
      Relay_Load_13 ();
   }

   /// <summary>
   /// PAK-client mode shares the asset-bundle path with launcher mode.
   /// </summary>
   void Relay_IsPAKClient_56()
   {
      Relay_In_53 ();
   }

   /// <summary>
   /// Asks the node for the launcher mode; the answer comes back through one of the three events
   /// hooked in Awake, not through a return value.
   /// </summary>
   void Relay_In_56()
   {
      logic_uScriptAct_GetLauncherMode_uScriptAct_GetLauncherMode_56.In( );
   }

   /// <summary>
   /// Slider value = bundle progress × local_TimePartOfLoading. For example, progress 0.5 gives
   /// 0.325 and a finished bundle gives 0.65. Both values are wrapped in one-element arrays for the
   /// multiply node.
   /// </summary>
   void Relay_In_59()
   {
      System.Collections.Generic.List<float> var_A = new System.Collections.Generic.List<float>();
      var_A.Add( local_60_System_Single );
      logic_uScriptAct_MultiplyFloat_A_59 = var_A.ToArray();
      System.Collections.Generic.List<float> var_B = new System.Collections.Generic.List<float>();
      var_B.Add( local_TimePartOfLoading_System_Single );
      logic_uScriptAct_MultiplyFloat_B_59 = var_B.ToArray();
      logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_59.In(logic_uScriptAct_MultiplyFloat_A_59, logic_uScriptAct_MultiplyFloat_B_59, out logic_uScriptAct_MultiplyFloat_FloatResult_59, out logic_uScriptAct_MultiplyFloat_IntResult_59 );
property_value_Detox_ScriptEditor_Parameter_value_58 =  (float) logic_uScriptAct_MultiplyFloat_FloatResult_59;
property_value_Detox_ScriptEditor_Parameter_value_58_Set_Refresh();
   }

   /// <summary>
   /// Computes the scene share as 1 − local_TimePartOfLoading, which is 0.35 with the default, on
   /// every progress event before the scaling step.
   /// </summary>
   void Relay_In_65()
   {
      logic_uScriptAct_SubtractFloat_B_65 =  (float) local_TimePartOfLoading_System_Single;
      logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_65.In(logic_uScriptAct_SubtractFloat_A_65, logic_uScriptAct_SubtractFloat_B_65, out logic_uScriptAct_SubtractFloat_FloatResult_65, out logic_uScriptAct_SubtractFloat_IntResult_65 );
      local_68_System_Single =  (float) logic_uScriptAct_SubtractFloat_FloatResult_65;
      bool test_0 = logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_65.Out;
      if ( test_0 == true )
      {
         Relay_In_67 ();
      }
   }

   /// <summary>
   /// Scales scene progress by the scene share. For example, progress 0.4 × 0.35 gives 0.14 in
   /// local_70.
   /// </summary>
   void Relay_In_67()
   {
      System.Collections.Generic.List<float> var_A = new System.Collections.Generic.List<float>();
      var_A.Add( local_64_System_Single );
      logic_uScriptAct_MultiplyFloat_A_67 = var_A.ToArray();
      System.Collections.Generic.List<float> var_B = new System.Collections.Generic.List<float>();
      var_B.Add( local_68_System_Single );
      logic_uScriptAct_MultiplyFloat_B_67 = var_B.ToArray();
      logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_67.In(logic_uScriptAct_MultiplyFloat_A_67, logic_uScriptAct_MultiplyFloat_B_67, out logic_uScriptAct_MultiplyFloat_FloatResult_67, out logic_uScriptAct_MultiplyFloat_IntResult_67 );
      local_70_System_Single =  (float) logic_uScriptAct_MultiplyFloat_FloatResult_67;
      bool test_0 = logic_uScriptAct_MultiplyFloat_uScriptAct_MultiplyFloat_67.Out;
      if ( test_0 == true )
      {
         Relay_In_69 ();
      }
   }

   /// <summary>
   /// Offsets the scaled scene progress by the bundle share, so the slider continues where bundle
   /// loading ended. For example, 0.14 + 0.65 gives 0.79, and a finished scene gives 0.35 + 0.65 =
   /// 1.0.
   /// </summary>
   void Relay_In_69()
   {
      System.Collections.Generic.List<float> var_A = new System.Collections.Generic.List<float>();
      var_A.Add( local_70_System_Single );
      logic_uScriptAct_AddFloat_A_69 = var_A.ToArray();
      System.Collections.Generic.List<float> var_B = new System.Collections.Generic.List<float>();
      var_B.Add( local_TimePartOfLoading_System_Single );
      logic_uScriptAct_AddFloat_B_69 = var_B.ToArray();
      logic_uScriptAct_AddFloat_uScriptAct_AddFloat_69.In(logic_uScriptAct_AddFloat_A_69, logic_uScriptAct_AddFloat_B_69, out logic_uScriptAct_AddFloat_FloatResult_69, out logic_uScriptAct_AddFloat_IntResult_69 );
property_value_Detox_ScriptEditor_Parameter_value_63 =  (float) logic_uScriptAct_AddFloat_FloatResult_69;
property_value_Detox_ScriptEditor_Parameter_value_63_Set_Refresh();
   }
}

/*
 * Builds ten load locations from two inputs, a server prefix array and a project array, and hands
 * them back both through out parameters and through the Out event. In stores the two arrays in
 * fields and starts one synchronous chain of relay methods, each of which runs a single node and
 * calls the next only when that node's Out flag is true. The chain first builds three remote URLs:
 * Server, then Project, then the platform fragment, then a file name, for the start scene bundle,
 * the main scene bundle and desc.xml. It then turns the persistent prefix plus Project into a
 * project directory, and builds a local file path and a local URL for each of the three files. The
 * last relay raises Out, and afterwards In copies the stored results into its out parameters.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using Random = UnityEngine.Random;
/// <summary>
/// Works as a callable graph node, and In is its only public entry point. Results are delivered
/// twice: Out fires inside the relay chain while In is still running, and In copies the same stored
/// values to its out parameters only after the chain returns.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("GetLoadPaths", "")]
public class uScriptGraph_GetLoadPaths : uScriptLogic
{
	/// <summary>
	/// Carries the same ten values that In returns through its out parameters. Relay_Connection_70
	/// copies them from the external_ fields, and each one stays string.Empty if it is never set.
	/// </summary>
	public class LogicEventArgs : System.EventArgs
	{
		public string Project_Directory =  string.Empty;
		public string StartScene_Bundle_URL =  string.Empty;
		public string StartScene_Bundle_File =  string.Empty;
		public string StartScene_Bundle_Local_URL =  string.Empty;
		public string Desc_URL =  string.Empty;
		public string MainScene_Bundle_URL =  string.Empty;
		public string Desc_File =  string.Empty;
		public string MainScene_Bundle_File =  string.Empty;
		public string Desc_Local_URL =  string.Empty;
		public string MainScene_Bundle_Local_URL =  string.Empty;



	}

	/// <summary>
	/// Handlers receive this graph as sender and a freshly built LogicEventArgs, so each raise of
	/// Out gets its own argument object.
	/// </summary>
	public delegate void uScriptEventHandler(object sender, LogicEventArgs args);
	[FriendlyName("Out")]
	public event uScriptEventHandler Out;

	// Target for the logic to act upon.
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// Set to true by Start and OnEnable and to false by OnDisable, so it follows whether the
	/// component is enabled rather than whether any listener exists.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	/// <summary>
	/// Receives the platform fragment chosen by GetURLByPlatform in Relay_In_0, and is copied
	/// straight into local_CurrentPlatform_System_String.
	/// </summary>
	private string logic_uScriptAct_GetURLByPlatform_url_0 = default(string);
	/// <summary>
	/// Holds the Server array from the latest In call. Relay_In_8, Relay_In_19 and Relay_In_62
	/// spread its items with AddRange in front of each remote path, so a null Server would throw
	/// there.
	/// </summary>
	private object[] external_9 = new object[]{ };
	private string logic_uScriptAct_Concatenate_Result_4 = default(string);
	/// <summary>
	/// Holds the Project array from the latest In call. Relay_In_6, Relay_In_23 and Relay_In_63
	/// spread it before the platform fragment, and Relay_In_11 spreads it after the persistent
	/// prefix.
	/// </summary>
	private object[] external_24 = new object[]{ };
	private string logic_uScriptAct_Concatenate_Result_6 = default(string);
	private string logic_uScriptAct_Concatenate_Result_8 = default(string);
	private string logic_uScriptAct_Concatenate_Result_11 = default(string);
	private string logic_uScriptAct_Concatenate_Result_19 = default(string);
	private string logic_uScriptAct_Concatenate_Result_23 = default(string);
	private string logic_uScriptAct_Concatenate_Result_26 = default(string);
	/// <summary>
	/// These three SetString option flags stay false for every SetString node here, so the node
	/// gets no case change or trimming request.
	/// </summary>
	private bool logic_uScriptAct_SetString_ToUpperCase_28 = (bool)false;
	private bool logic_uScriptAct_SetString_ToLowerCase_28 = (bool)false;
	private bool logic_uScriptAct_SetString_TrimWhitespace_28 = (bool)false;
	private string logic_uScriptAct_SetString_Target_28 = default(string);
	private string logic_uScriptAct_Concatenate_Result_31 = default(string);
	private string logic_uScriptAct_GetURLFromPath_url_33 = default(string);
	private bool logic_uScriptAct_SetString_ToUpperCase_36 = (bool)false;
	private bool logic_uScriptAct_SetString_ToLowerCase_36 = (bool)false;
	private bool logic_uScriptAct_SetString_TrimWhitespace_36 = (bool)false;
	private string logic_uScriptAct_SetString_Target_36 = default(string);
	private string logic_uScriptAct_GetURLFromPath_url_38 = default(string);
	private bool logic_uScriptAct_SetString_ToUpperCase_42 = (bool)false;
	private bool logic_uScriptAct_SetString_ToLowerCase_42 = (bool)false;
	private bool logic_uScriptAct_SetString_TrimWhitespace_42 = (bool)false;
	private string logic_uScriptAct_SetString_Target_42 = default(string);
	private string logic_uScriptAct_Concatenate_Result_44 = default(string);
	private string logic_uScriptAct_ConvertPath_pathOut_47 = default(string);
	private string logic_uScriptAct_Concatenate_Result_49 = default(string);
	private string logic_uScriptAct_Concatenate_Result_52 = default(string);
	private string logic_uScriptAct_Concatenate_Result_60 = default(string);
	private string logic_uScriptAct_Concatenate_Result_62 = default(string);
	private string logic_uScriptAct_Concatenate_Result_63 = default(string);
	private string logic_uScriptAct_Concatenate_Result_67 = default(string);
	private string logic_uScriptAct_GetURLFromPath_url_69 = default(string);
	private string logic_uScriptAct_Concatenate_Result_71 = default(string);
	private bool logic_uScriptAct_SetString_ToUpperCase_73 = (bool)false;
	private bool logic_uScriptAct_SetString_ToLowerCase_73 = (bool)false;
	private bool logic_uScriptAct_SetString_TrimWhitespace_73 = (bool)false;
	private string logic_uScriptAct_SetString_Target_73 = default(string);

	/// <summary>
	/// These fields hold the ten outputs: 12 Project_Directory, 5 StartScene_Bundle_URL, 37
	/// StartScene_Bundle_File, 32 StartScene_Bundle_Local_URL, 56 Desc_URL, 18
	/// MainScene_Bundle_URL, 75 Desc_File, 40 MainScene_Bundle_File, 66 Desc_Local_URL and 39
	/// MainScene_Bundle_Local_URL. They persist between calls, so if a node's Out is false and the
	/// chain stops early, In returns the previous call's values for every later output, or
	/// string.Empty on the first call.
	/// </summary>
	private string external_12 = (string) string.Empty;
	private string external_5 = (string) string.Empty;
	private string external_37 = (string) string.Empty;
	private string external_32 = (string) string.Empty;
	private string external_56 = (string) string.Empty;
	private string external_18 = (string) string.Empty;
	private string external_75 = (string) string.Empty;
	private string external_40 = (string) string.Empty;
	private string external_66 = (string) string.Empty;
	private string external_39 = (string) string.Empty;
	//local variable section
	private string local_iOSPlatform_System_String = (string)"/ios/";
	private string local_PCPlatform_System_String = (string)"/pc/";
	private string local_AndroidPlatform_System_String = (string)"/android/";

	/// <summary>
	/// Written once per run by Relay_In_0 and read by Relay_In_6, Relay_In_23 and Relay_In_63. It
	/// must be set before those relays run, and the chain order guarantees that.
	/// </summary>
	private string local_CurrentPlatform_System_String = (string)(string.Empty);
	/// <summary>
	/// These three inputs are refilled from the platform constants at the start of every run, so
	/// changing a constant takes effect on the next In call.
	/// </summary>
	private string logic_uScriptAct_GetURLByPlatform_urlIOS_0 = (string) string.Empty;
	private string logic_uScriptAct_GetURLByPlatform_urlAndroid_0 = (string) string.Empty;
	private string logic_uScriptAct_GetURLByPlatform_urlStandalone_0 = (string) string.Empty;

	/// <summary>
	/// The numbered locals carry intermediate strings between relays. 7, 27 and 64 hold project
	/// plus platform; 17, 21 and 55 add the file name; 29 holds prefix plus project; 51, 53 and 74
	/// hold directory plus separator; 35, 43 and 76 are the local file paths.
	/// </summary>
	private string local_7_System_String = (string)(string.Empty);
	private string local_17_System_String = (string)(string.Empty);
	/// <summary>
	/// Each bundle name is used twice: once after the platform fragment for the remote URL, and
	/// once after the project directory for the local file path.
	/// </summary>
	private string local_StartSceneBundleName_System_String = (string)"start_scene.ab";

	private string local_21_System_String = (string)(string.Empty);
	private string local_27_System_String = (string)(string.Empty);
	/// <summary>
	/// Appended by Relay_In_26 for the remote main scene path and by Relay_In_52 for the local one.
	/// </summary>
	private string local_MainSceneBundleName_System_String = (string)"main_scene.ab";

	private string local_29_System_String = (string)(string.Empty);
	private string local_35_System_String = (string)(string.Empty);
	private string local_43_System_String = (string)(string.Empty);
	private string local_53_System_String = (string)(string.Empty);
	private string local_51_System_String = (string)(string.Empty);
	/// <summary>
	/// Appended after the project directory by Relay_In_31, Relay_In_44 and Relay_In_71 before each
	/// file name is added.
	/// </summary>
	private string local_Separator_System_String = (string)"/";
	/// <summary>
	/// Written only by Relay_In_47 from the ConvertPath output. It is then read by Relay_In_28,
	/// Relay_In_31, Relay_In_44 and Relay_In_71, all of which run after it in the chain.
	/// </summary>
	private string local_Project_Directory_System_String = (string)(string.Empty);
	/// <summary>
	/// Put in front of the Project items by Relay_In_11, and the combined string goes through
	/// ConvertPath before it becomes the project directory.
	/// </summary>
	private string local_Persistent_System_String = (string)"($persistent)/";

	private string local_64_System_String = (string)(string.Empty);
	/// <summary>
	/// Appended by Relay_In_60 for the remote descriptor URL and by Relay_In_67 for the local
	/// descriptor path.
	/// </summary>
	private string local_DescName_System_String = (string)"desc.xml";
	private string local_55_System_String = (string)(string.Empty);
	private string local_74_System_String = (string)(string.Empty);
	private string local_76_System_String = (string)(string.Empty);
	//logic nodes
	private uScriptAct_GetURLByPlatform logic_uScriptAct_GetURLByPlatform_uScriptAct_GetURLByPlatform_0 = new uScriptAct_GetURLByPlatform( );
	private bool logic_uScriptAct_GetURLByPlatform_Out_0 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_4 = new uScriptAct_Concatenate( );
	/// <summary>
	/// The A and B arrays of every Concatenate node are rebuilt from fresh lists on each relay
	/// call, so no input carries over from a previous run.
	/// </summary>
	private object[] logic_uScriptAct_Concatenate_A_4 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_4 = new object[] {};
	/// <summary>
	/// Every Concatenate separator here stays string.Empty, so any slash between parts has to come
	/// from the joined values themselves.
	/// </summary>
	private string logic_uScriptAct_Concatenate_Separator_4 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_4 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_6 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_6 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_6 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_6 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_6 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_8 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_8 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_8 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_8 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_8 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_11 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_11 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_11 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_11 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_11 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_19 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_19 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_19 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_19 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_19 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_23 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_23 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_23 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_23 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_23 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_26 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_26 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_26 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_26 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_26 = true;
	private uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_28 = new uScriptAct_SetString( );
	private string logic_uScriptAct_SetString_Value_28 = (string) string.Empty;
	private bool logic_uScriptAct_SetString_Out_28 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_31 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_31 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_31 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_31 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_31 = true;
	private uScriptAct_GetURLFromPath logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_33 = new uScriptAct_GetURLFromPath( );
	private string logic_uScriptAct_GetURLFromPath_path_33 = (string) string.Empty;
	private bool logic_uScriptAct_GetURLFromPath_Out_33 = true;
	private uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_36 = new uScriptAct_SetString( );
	private string logic_uScriptAct_SetString_Value_36 = (string) string.Empty;
	private bool logic_uScriptAct_SetString_Out_36 = true;
	private uScriptAct_GetURLFromPath logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_38 = new uScriptAct_GetURLFromPath( );
	private string logic_uScriptAct_GetURLFromPath_path_38 = (string) string.Empty;
	private bool logic_uScriptAct_GetURLFromPath_Out_38 = true;
	private uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_42 = new uScriptAct_SetString( );
	private string logic_uScriptAct_SetString_Value_42 = (string) string.Empty;
	private bool logic_uScriptAct_SetString_Out_42 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_44 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_44 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_44 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_44 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_44 = true;
	private uScriptAct_ConvertPath logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_47 = new uScriptAct_ConvertPath( );
	private string logic_uScriptAct_ConvertPath_pathIn_47 = (string) string.Empty;
	private bool logic_uScriptAct_ConvertPath_Out_47 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_49 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_49 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_49 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_49 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_49 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_52 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_52 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_52 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_52 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_52 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_60 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_60 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_60 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_60 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_60 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_62 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_62 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_62 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_62 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_62 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_63 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_63 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_63 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_63 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_63 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_67 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_67 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_67 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_67 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_67 = true;
	private uScriptAct_GetURLFromPath logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_69 = new uScriptAct_GetURLFromPath( );
	private string logic_uScriptAct_GetURLFromPath_path_69 = (string) string.Empty;
	private bool logic_uScriptAct_GetURLFromPath_Out_69 = true;
	private uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_71 = new uScriptAct_Concatenate( );
	private object[] logic_uScriptAct_Concatenate_A_71 = new object[] {};
	private object[] logic_uScriptAct_Concatenate_B_71 = new object[] {};
	private string logic_uScriptAct_Concatenate_Separator_71 = (string) string.Empty;
	private bool logic_uScriptAct_Concatenate_Out_71 = true;
	private uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_73 = new uScriptAct_SetString( );
	private string logic_uScriptAct_SetString_Value_73 = (string) string.Empty;
	private bool logic_uScriptAct_SetString_Out_73 = true;
	// functions
	public override void SetParent(GameObject g) { parentGameObject = g;

		// Every node in the graph gets the same GameObject. A node added to this graph also needs
		// its own SetParent call here, or it keeps no parent.
		logic_uScriptAct_GetURLByPlatform_uScriptAct_GetURLByPlatform_0.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_4.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_6.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_8.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_11.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_19.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_23.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_26.SetParent(g);
		logic_uScriptAct_SetString_uScriptAct_SetString_28.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_31.SetParent(g);
		logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_33.SetParent(g);
		logic_uScriptAct_SetString_uScriptAct_SetString_36.SetParent(g);
		logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_38.SetParent(g);
		logic_uScriptAct_SetString_uScriptAct_SetString_42.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_44.SetParent(g);
		logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_47.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_49.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_52.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_60.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_62.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_63.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_67.SetParent(g);
		logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_69.SetParent(g);
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_71.SetParent(g);
		logic_uScriptAct_SetString_uScriptAct_SetString_73.SetParent(g);}
	/// <summary>
	/// Awake and OnDestroy do nothing, so creating or destroying the component triggers no path
	/// building.
	/// </summary>
	public void Awake()
	{
	}

	/// <summary>
	/// Start goes through SyncUnityHooks to SyncEventListeners, which is empty, so the visible
	/// effect is setting the registration flag.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}

	/// <summary>
	/// OnEnable follows the same route as Start through RegisterForUnityHooks, so enabling the
	/// component again sets the flag back to true.
	/// </summary>
	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}

	/// <summary>
	/// OnDisable calls the empty UnregisterEventListeners and clears the flag. Subscribers to Out
	/// are not removed.
	/// </summary>
	public void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}

	/// <summary>
	/// Runs every frame, but SyncEventListeners has an empty body, so the per-frame cost is just
	/// the call.
	/// </summary>
	public void Update()
	{
		SyncEventListeners();
	}

	public void OnDestroy()
	{
	}

	private void SyncUnityHooks()
	{
		SyncEventListeners();
	}

	private void RegisterForUnityHooks()
	{
		SyncEventListeners();
	}

	/// <summary>
	/// Empty, so Start, OnEnable, Update and the two hook helpers all end here without effect.
	/// </summary>
	private void SyncEventListeners()
	{
	}

	private void UnregisterEventListeners()
	{
	}

	/// <summary>
	/// The relays read the arrays from fields rather than parameters, which is why they are stored
	/// first. The whole chain runs before In returns, and the Out event is raised during that run,
	/// before any out parameter is assigned.
	/// </summary>
	[FriendlyName("In", "")]
	public void In(
		[FriendlyName("Server", "")]
		object[] Server,
		[FriendlyName("Project", "")]
		object[] Project,
		[FriendlyName("Project Directory", "")]
		out string Project_Directory,
		[FriendlyName("StartScene Bundle URL", "")]
		out string StartScene_Bundle_URL,
		[FriendlyName("StartScene Bundle File", "")]
		out string StartScene_Bundle_File,
		[FriendlyName("StartScene Bundle Local URL", "")]
		out string StartScene_Bundle_Local_URL,
		[FriendlyName("Desc URL", "")]
		out string Desc_URL,
		[FriendlyName("MainScene Bundle URL", "")]
		out string MainScene_Bundle_URL,
		[FriendlyName("Desc File", "")]
		out string Desc_File,
		[FriendlyName("MainScene Bundle File", "")]
		out string MainScene_Bundle_File,
		[FriendlyName("Desc Local URL", "")]
		out string Desc_Local_URL,
		[FriendlyName("MainScene Bundle Local URL", "")]
		out string MainScene_Bundle_Local_URL)
	{
		// Assigned before Relay_In_0 because Relay_In_8, Relay_In_19 and Relay_In_62 read the
		// field, not the parameter.
		external_9 = Server;
		
		// Assigned before the chain starts because four relays spread this field with AddRange. A
		// null Project throws at the first of them, Relay_In_6.
		external_24 = Project;
		
		// Runs the full chain synchronously. When it returns, every external_ field holds either
		// this run's value or, after an early stop, an older one.
		Relay_In_0();
		// Setting the variable output(s)
		Project_Directory = external_12;
		
		// Each out parameter is copied from its stored field after the chain, so callers get the
		// same values the Out event carried when the chain reached its end.
		StartScene_Bundle_URL = external_5;
		
		StartScene_Bundle_File = external_37;
		
		StartScene_Bundle_Local_URL = external_32;
		
		Desc_URL = external_56;
		
		MainScene_Bundle_URL = external_18;
		
		Desc_File = external_75;
		
		MainScene_Bundle_File = external_40;
		
		Desc_Local_URL = external_66;
		
		MainScene_Bundle_Local_URL = external_39;
		
	}


	/// <summary>
	/// Head of the chain. It fixes the platform fragment that every remote path uses, and only
	/// continues to Relay_In_6 when the node reports Out as true.
	/// </summary>
	void Relay_In_0()
	{
		// Setting the optional input(s)
		logic_uScriptAct_GetURLByPlatform_urlIOS_0 = local_iOSPlatform_System_String;
		logic_uScriptAct_GetURLByPlatform_urlAndroid_0 = local_AndroidPlatform_System_String;
		logic_uScriptAct_GetURLByPlatform_urlStandalone_0 = local_PCPlatform_System_String;
		// The three fragments are passed positionally in iOS, Android, Standalone order. The
		// single result comes back through url_0.
		logic_uScriptAct_GetURLByPlatform_uScriptAct_GetURLByPlatform_0.In(logic_uScriptAct_GetURLByPlatform_urlIOS_0, logic_uScriptAct_GetURLByPlatform_urlAndroid_0, logic_uScriptAct_GetURLByPlatform_urlStandalone_0, out logic_uScriptAct_GetURLByPlatform_url_0);
		// Assigning value to variable 0

		local_CurrentPlatform_System_String = logic_uScriptAct_GetURLByPlatform_url_0;
		
		// Reads the node's own Out flag, not the logic_..._Out_0 field. A false value stops all
		// ten outputs from being refreshed.
		bool test_0 = logic_uScriptAct_GetURLByPlatform_uScriptAct_GetURLByPlatform_0.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_6();
		}
		
	}

	void Relay_Connection_1()
	{
	}

	/// <summary>
	/// Adds the start scene bundle name after the project-plus-platform string. If Concatenate
	/// joins A then B with the empty separator, "demo/pc/" becomes "demo/pc/start_scene.ab", which
	/// Relay_In_8 then puts the server items in front of.
	/// </summary>
	void Relay_In_4()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_4_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_4_fieldA.Add(local_7_System_String);
		logic_uScriptAct_Concatenate_A_4 = logic_uScriptAct_Concatenate_A_4_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_4_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_4_fieldB.Add(local_StartSceneBundleName_System_String);
		logic_uScriptAct_Concatenate_B_4 = logic_uScriptAct_Concatenate_B_4_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_4.In(logic_uScriptAct_Concatenate_A_4, logic_uScriptAct_Concatenate_B_4, logic_uScriptAct_Concatenate_Separator_4, out logic_uScriptAct_Concatenate_Result_4);
		// Assigning value to variable 17

		local_17_System_String = logic_uScriptAct_Concatenate_Result_4;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_4.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_8();
		}
		
	}

	void Relay_Connection_5()
	{
	}

	/// <summary>
	/// Builds the project-plus-platform part for the start scene URL. AddRange puts every Project
	/// item into A in order, so with a join in order and the empty separator, Project {"games",
	/// "/demo"} on the Standalone fragment gives "games/demo/pc/".
	/// </summary>
	void Relay_In_6()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_6_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_6_fieldA.AddRange(external_24);
		logic_uScriptAct_Concatenate_A_6 = logic_uScriptAct_Concatenate_A_6_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_6_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_6_fieldB.Add(local_CurrentPlatform_System_String);
		logic_uScriptAct_Concatenate_B_6 = logic_uScriptAct_Concatenate_B_6_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_6.In(logic_uScriptAct_Concatenate_A_6, logic_uScriptAct_Concatenate_B_6, logic_uScriptAct_Concatenate_Separator_6, out logic_uScriptAct_Concatenate_Result_6);
		// Assigning value to variable 7

		local_7_System_String = logic_uScriptAct_Concatenate_Result_6;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_6.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_4();
		}
		
	}

	/// <summary>
	/// Puts the Server items in front of the start scene path and stores the result as
	/// StartScene_Bundle_URL. For example, under an in-order join, Server {"srv/"} and
	/// "demo/pc/start_scene.ab" give "srv/demo/pc/start_scene.ab". The chain then moves on to the
	/// main scene.
	/// </summary>
	void Relay_In_8()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_8_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_8_fieldA.AddRange(external_9);
		logic_uScriptAct_Concatenate_A_8 = logic_uScriptAct_Concatenate_A_8_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_8_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_8_fieldB.Add(local_17_System_String);
		logic_uScriptAct_Concatenate_B_8 = logic_uScriptAct_Concatenate_B_8_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_8.In(logic_uScriptAct_Concatenate_A_8, logic_uScriptAct_Concatenate_B_8, logic_uScriptAct_Concatenate_Separator_8, out logic_uScriptAct_Concatenate_Result_8);
		// Assigning value to variable ($StartScene_Bundle_URL)

		external_5 = logic_uScriptAct_Concatenate_Result_8;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_8.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_23();
		}
		
	}

	void Relay_Connection_9()
	{
	}

	/// <summary>
	/// Here the order is reversed: the persistent prefix goes first and the Project items follow.
	/// Under an in-order join, Project {"demo"} gives "($persistent)/demo", which Relay_In_47
	/// passes to ConvertPath.
	/// </summary>
	void Relay_In_11()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_11_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_11_fieldA.Add(local_Persistent_System_String);
		logic_uScriptAct_Concatenate_A_11 = logic_uScriptAct_Concatenate_A_11_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_11_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_11_fieldB.AddRange(external_24);
		logic_uScriptAct_Concatenate_B_11 = logic_uScriptAct_Concatenate_B_11_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_11.In(logic_uScriptAct_Concatenate_A_11, logic_uScriptAct_Concatenate_B_11, logic_uScriptAct_Concatenate_Separator_11, out logic_uScriptAct_Concatenate_Result_11);
		// Assigning value to variable 29

		local_29_System_String = logic_uScriptAct_Concatenate_Result_11;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_11.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_47();
		}
		
	}

	void Relay_Connection_12()
	{
	}

	void Relay_Connection_18()
	{
	}

	/// <summary>
	/// Puts the Server items in front of the main scene path and stores the result as
	/// MainScene_Bundle_URL, then continues to the descriptor URL in Relay_In_63.
	/// </summary>
	void Relay_In_19()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_19_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_19_fieldA.AddRange(external_9);
		logic_uScriptAct_Concatenate_A_19 = logic_uScriptAct_Concatenate_A_19_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_19_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_19_fieldB.Add(local_21_System_String);
		logic_uScriptAct_Concatenate_B_19 = logic_uScriptAct_Concatenate_B_19_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_19.In(logic_uScriptAct_Concatenate_A_19, logic_uScriptAct_Concatenate_B_19, logic_uScriptAct_Concatenate_Separator_19, out logic_uScriptAct_Concatenate_Result_19);
		// Assigning value to variable ($MainScene_Bundle_URL)

		external_18 = logic_uScriptAct_Concatenate_Result_19;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_19.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_63();
		}
		
	}

	/// <summary>
	/// Rebuilds the same project-plus-platform string as Relay_In_6, this time as the base for the
	/// main scene URL. It reads the current field values again rather than reusing local_7.
	/// </summary>
	void Relay_In_23()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_23_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_23_fieldA.AddRange(external_24);
		logic_uScriptAct_Concatenate_A_23 = logic_uScriptAct_Concatenate_A_23_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_23_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_23_fieldB.Add(local_CurrentPlatform_System_String);
		logic_uScriptAct_Concatenate_B_23 = logic_uScriptAct_Concatenate_B_23_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_23.In(logic_uScriptAct_Concatenate_A_23, logic_uScriptAct_Concatenate_B_23, logic_uScriptAct_Concatenate_Separator_23, out logic_uScriptAct_Concatenate_Result_23);
		// Assigning value to variable 27

		local_27_System_String = logic_uScriptAct_Concatenate_Result_23;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_23.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_26();
		}
		
	}

	void Relay_Connection_24()
	{
	}

	/// <summary>
	/// Adds "main_scene.ab" after the project-plus-platform string. Under an in-order join,
	/// "demo/pc/" becomes "demo/pc/main_scene.ab".
	/// </summary>
	void Relay_In_26()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_26_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_26_fieldA.Add(local_27_System_String);
		logic_uScriptAct_Concatenate_A_26 = logic_uScriptAct_Concatenate_A_26_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_26_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_26_fieldB.Add(local_MainSceneBundleName_System_String);
		logic_uScriptAct_Concatenate_B_26 = logic_uScriptAct_Concatenate_B_26_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_26.In(logic_uScriptAct_Concatenate_A_26, logic_uScriptAct_Concatenate_B_26, logic_uScriptAct_Concatenate_Separator_26, out logic_uScriptAct_Concatenate_Result_26);
		// Assigning value to variable 21

		local_21_System_String = logic_uScriptAct_Concatenate_Result_26;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_26.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_19();
		}
		
	}

	/// <summary>
	/// Copies the converted project directory through SetString, with all options false, into the
	/// Project_Directory output, then starts building the local start scene path.
	/// </summary>
	void Relay_In_28()
	{
		// SetAnyVariable logic_uScriptAct_SetString_Value_28 of type String
		logic_uScriptAct_SetString_Value_28 = local_Project_Directory_System_String;

		// Setting the optional input(s)
		logic_uScriptAct_SetString_uScriptAct_SetString_28.In(logic_uScriptAct_SetString_Value_28, logic_uScriptAct_SetString_ToUpperCase_28, logic_uScriptAct_SetString_ToLowerCase_28, logic_uScriptAct_SetString_TrimWhitespace_28, out logic_uScriptAct_SetString_Target_28);
		// Assigning value to variable ($Project_Directory)

		external_12 = logic_uScriptAct_SetString_Target_28;
		
		bool test_0 = logic_uScriptAct_SetString_uScriptAct_SetString_28.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_31();
		}
		
	}

	/// <summary>
	/// Adds the "/" separator after the project directory, so the bundle name added next by
	/// Relay_In_49 starts a new path segment.
	/// </summary>
	void Relay_In_31()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_31_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_31_fieldA.Add(local_Project_Directory_System_String);
		logic_uScriptAct_Concatenate_A_31 = logic_uScriptAct_Concatenate_A_31_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_31_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_31_fieldB.Add(local_Separator_System_String);
		logic_uScriptAct_Concatenate_B_31 = logic_uScriptAct_Concatenate_B_31_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_31.In(logic_uScriptAct_Concatenate_A_31, logic_uScriptAct_Concatenate_B_31, logic_uScriptAct_Concatenate_Separator_31, out logic_uScriptAct_Concatenate_Result_31);
		// Assigning value to variable 51

		local_51_System_String = logic_uScriptAct_Concatenate_Result_31;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_31.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_49();
		}
		
	}

	void Relay_Connection_32()
	{
	}

	/// <summary>
	/// Turns the local start scene file path into the StartScene_Bundle_Local_URL output. It reads
	/// local_35, the same path Relay_In_36 stored as the file output.
	/// </summary>
	void Relay_In_33()
	{
		// Setting the optional input(s)
		logic_uScriptAct_GetURLFromPath_path_33 = local_35_System_String;
		logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_33.In(logic_uScriptAct_GetURLFromPath_path_33, out logic_uScriptAct_GetURLFromPath_url_33);
		// Assigning value to variable ($StartScene_Bundle_Local_URL)

		external_32 = logic_uScriptAct_GetURLFromPath_url_33;
		
		bool test_0 = logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_33.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_44();
		}
		
	}

	/// <summary>
	/// Stores the local start scene path as StartScene_Bundle_File, then Relay_In_33 derives its
	/// URL form from the same local_35 value.
	/// </summary>
	void Relay_In_36()
	{
		// SetAnyVariable logic_uScriptAct_SetString_Value_36 of type String
		logic_uScriptAct_SetString_Value_36 = local_35_System_String;

		// Setting the optional input(s)
		logic_uScriptAct_SetString_uScriptAct_SetString_36.In(logic_uScriptAct_SetString_Value_36, logic_uScriptAct_SetString_ToUpperCase_36, logic_uScriptAct_SetString_ToLowerCase_36, logic_uScriptAct_SetString_TrimWhitespace_36, out logic_uScriptAct_SetString_Target_36);
		// Assigning value to variable ($StartScene_Bundle_File)

		external_37 = logic_uScriptAct_SetString_Target_36;
		
		bool test_0 = logic_uScriptAct_SetString_uScriptAct_SetString_36.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_33();
		}
		
	}

	void Relay_Connection_37()
	{
	}

	/// <summary>
	/// Turns the local main scene path in local_43 into the MainScene_Bundle_Local_URL output, then
	/// continues to the descriptor file in Relay_In_71.
	/// </summary>
	void Relay_In_38()
	{
		// Setting the optional input(s)
		logic_uScriptAct_GetURLFromPath_path_38 = local_43_System_String;
		logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_38.In(logic_uScriptAct_GetURLFromPath_path_38, out logic_uScriptAct_GetURLFromPath_url_38);
		// Assigning value to variable ($MainScene_Bundle_Local_URL)

		external_39 = logic_uScriptAct_GetURLFromPath_url_38;
		
		bool test_0 = logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_38.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_71();
		}
		
	}

	void Relay_Connection_39()
	{
	}

	void Relay_Connection_40()
	{
	}

	/// <summary>
	/// Stores the local main scene path as MainScene_Bundle_File, then Relay_In_38 derives its URL
	/// from the same local_43 value.
	/// </summary>
	void Relay_In_42()
	{
		// SetAnyVariable logic_uScriptAct_SetString_Value_42 of type String
		logic_uScriptAct_SetString_Value_42 = local_43_System_String;

		// Setting the optional input(s)
		logic_uScriptAct_SetString_uScriptAct_SetString_42.In(logic_uScriptAct_SetString_Value_42, logic_uScriptAct_SetString_ToUpperCase_42, logic_uScriptAct_SetString_ToLowerCase_42, logic_uScriptAct_SetString_TrimWhitespace_42, out logic_uScriptAct_SetString_Target_42);
		// Assigning value to variable ($MainScene_Bundle_File)

		external_40 = logic_uScriptAct_SetString_Target_42;
		
		bool test_0 = logic_uScriptAct_SetString_uScriptAct_SetString_42.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_38();
		}
		
	}

	/// <summary>
	/// Starts the local main scene path from the project directory plus "/". It repeats the step in
	/// Relay_In_31 so that each file gets its own intermediate string.
	/// </summary>
	void Relay_In_44()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_44_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_44_fieldA.Add(local_Project_Directory_System_String);
		logic_uScriptAct_Concatenate_A_44 = logic_uScriptAct_Concatenate_A_44_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_44_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_44_fieldB.Add(local_Separator_System_String);
		logic_uScriptAct_Concatenate_B_44 = logic_uScriptAct_Concatenate_B_44_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_44.In(logic_uScriptAct_Concatenate_A_44, logic_uScriptAct_Concatenate_B_44, logic_uScriptAct_Concatenate_Separator_44, out logic_uScriptAct_Concatenate_Result_44);
		// Assigning value to variable 53

		local_53_System_String = logic_uScriptAct_Concatenate_Result_44;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_44.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_52();
		}
		
	}

	/// <summary>
	/// Turns the prefixed project string into the project directory through ConvertPath. Every
	/// local file path and local URL after this point is built from its output, so a false Out here
	/// leaves seven outputs unrefreshed.
	/// </summary>
	void Relay_In_47()
	{
		// Setting the optional input(s)
		logic_uScriptAct_ConvertPath_pathIn_47 = local_29_System_String;
		logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_47.In(logic_uScriptAct_ConvertPath_pathIn_47, out logic_uScriptAct_ConvertPath_pathOut_47);
		// Assigning value to variable 0

		local_Project_Directory_System_String = logic_uScriptAct_ConvertPath_pathOut_47;
		
		bool test_0 = logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_47.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_28();
		}
		
	}

	/// <summary>
	/// Adds "start_scene.ab" after the directory and separator. For example, a directory "D" with
	/// "/" becomes "D/start_scene.ab" under an in-order join.
	/// </summary>
	void Relay_In_49()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_49_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_49_fieldA.Add(local_51_System_String);
		logic_uScriptAct_Concatenate_A_49 = logic_uScriptAct_Concatenate_A_49_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_49_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_49_fieldB.Add(local_StartSceneBundleName_System_String);
		logic_uScriptAct_Concatenate_B_49 = logic_uScriptAct_Concatenate_B_49_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_49.In(logic_uScriptAct_Concatenate_A_49, logic_uScriptAct_Concatenate_B_49, logic_uScriptAct_Concatenate_Separator_49, out logic_uScriptAct_Concatenate_Result_49);
		// Assigning value to variable 35

		local_35_System_String = logic_uScriptAct_Concatenate_Result_49;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_49.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_36();
		}
		
	}

	/// <summary>
	/// Adds "main_scene.ab" after the directory and separator, producing the path that Relay_In_42
	/// and Relay_In_38 both read.
	/// </summary>
	void Relay_In_52()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_52_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_52_fieldA.Add(local_53_System_String);
		logic_uScriptAct_Concatenate_A_52 = logic_uScriptAct_Concatenate_A_52_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_52_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_52_fieldB.Add(local_MainSceneBundleName_System_String);
		logic_uScriptAct_Concatenate_B_52 = logic_uScriptAct_Concatenate_B_52_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_52.In(logic_uScriptAct_Concatenate_A_52, logic_uScriptAct_Concatenate_B_52, logic_uScriptAct_Concatenate_Separator_52, out logic_uScriptAct_Concatenate_Result_52);
		// Assigning value to variable 43

		local_43_System_String = logic_uScriptAct_Concatenate_Result_52;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_52.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_42();
		}
		
	}

	void Relay_Connection_56()
	{
	}

	/// <summary>
	/// Adds "desc.xml" after the project-plus-platform string. Under an in-order join, "demo/pc/"
	/// becomes "demo/pc/desc.xml".
	/// </summary>
	void Relay_In_60()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_60_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_60_fieldA.Add(local_64_System_String);
		logic_uScriptAct_Concatenate_A_60 = logic_uScriptAct_Concatenate_A_60_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_60_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_60_fieldB.Add(local_DescName_System_String);
		logic_uScriptAct_Concatenate_B_60 = logic_uScriptAct_Concatenate_B_60_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_60.In(logic_uScriptAct_Concatenate_A_60, logic_uScriptAct_Concatenate_B_60, logic_uScriptAct_Concatenate_Separator_60, out logic_uScriptAct_Concatenate_Result_60);
		// Assigning value to variable 55

		local_55_System_String = logic_uScriptAct_Concatenate_Result_60;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_60.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_62();
		}
		
	}

	/// <summary>
	/// Puts the Server items in front of the descriptor path and stores the result as Desc_URL.
	/// This ends the remote URLs, and the chain then switches to local paths through Relay_In_11.
	/// </summary>
	void Relay_In_62()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_62_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_62_fieldA.AddRange(external_9);
		logic_uScriptAct_Concatenate_A_62 = logic_uScriptAct_Concatenate_A_62_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_62_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_62_fieldB.Add(local_55_System_String);
		logic_uScriptAct_Concatenate_B_62 = logic_uScriptAct_Concatenate_B_62_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_62.In(logic_uScriptAct_Concatenate_A_62, logic_uScriptAct_Concatenate_B_62, logic_uScriptAct_Concatenate_Separator_62, out logic_uScriptAct_Concatenate_Result_62);
		// Assigning value to variable ($Desc_URL)

		external_56 = logic_uScriptAct_Concatenate_Result_62;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_62.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_11();
		}
		
	}

	/// <summary>
	/// Rebuilds project plus platform a third time, as the base for the descriptor URL.
	/// </summary>
	void Relay_In_63()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_63_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_63_fieldA.AddRange(external_24);
		logic_uScriptAct_Concatenate_A_63 = logic_uScriptAct_Concatenate_A_63_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_63_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_63_fieldB.Add(local_CurrentPlatform_System_String);
		logic_uScriptAct_Concatenate_B_63 = logic_uScriptAct_Concatenate_B_63_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_63.In(logic_uScriptAct_Concatenate_A_63, logic_uScriptAct_Concatenate_B_63, logic_uScriptAct_Concatenate_Separator_63, out logic_uScriptAct_Concatenate_Result_63);
		// Assigning value to variable 64

		local_64_System_String = logic_uScriptAct_Concatenate_Result_63;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_63.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_60();
		}
		
	}

	void Relay_Connection_66()
	{
	}

	/// <summary>
	/// Adds "desc.xml" after the project directory and separator, forming the local descriptor path
	/// that Relay_In_73 and Relay_In_69 read.
	/// </summary>
	void Relay_In_67()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_67_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_67_fieldA.Add(local_74_System_String);
		logic_uScriptAct_Concatenate_A_67 = logic_uScriptAct_Concatenate_A_67_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_67_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_67_fieldB.Add(local_DescName_System_String);
		logic_uScriptAct_Concatenate_B_67 = logic_uScriptAct_Concatenate_B_67_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_67.In(logic_uScriptAct_Concatenate_A_67, logic_uScriptAct_Concatenate_B_67, logic_uScriptAct_Concatenate_Separator_67, out logic_uScriptAct_Concatenate_Result_67);
		// Assigning value to variable 76

		local_76_System_String = logic_uScriptAct_Concatenate_Result_67;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_67.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_73();
		}
		
	}

	/// <summary>
	/// Last node in the chain. It turns the local descriptor path into Desc_Local_URL and, when its
	/// Out is true, raises the event with all ten values.
	/// </summary>
	void Relay_In_69()
	{
		// Setting the optional input(s)
		logic_uScriptAct_GetURLFromPath_path_69 = local_76_System_String;
		logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_69.In(logic_uScriptAct_GetURLFromPath_path_69, out logic_uScriptAct_GetURLFromPath_url_69);
		// Assigning value to variable ($Desc_Local_URL)

		external_66 = logic_uScriptAct_GetURLFromPath_url_69;
		
		bool test_0 = logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_69.Out;
		 
		if ( test_0 == true )
		{
			Relay_Connection_70();
		}
		
	}

	/// <summary>
	/// Builds the event arguments from the stored fields. If any earlier node stopped the chain,
	/// this method is not reached and Out is not raised for that In call.
	/// </summary>
	void Relay_Connection_70()
	{
		// With no subscribers nothing is built or raised, but In still copies the stored values to
		// its out parameters.
		if ( null != Out ) {  LogicEventArgs logicEventArgs = new LogicEventArgs();
logicEventArgs.Project_Directory = external_12;
logicEventArgs.StartScene_Bundle_URL = external_5;
logicEventArgs.StartScene_Bundle_File = external_37;
logicEventArgs.StartScene_Bundle_Local_URL = external_32;
logicEventArgs.Desc_URL = external_56;
logicEventArgs.MainScene_Bundle_URL = external_18;
logicEventArgs.Desc_File = external_75;
logicEventArgs.MainScene_Bundle_File = external_40;
logicEventArgs.Desc_Local_URL = external_66;
logicEventArgs.MainScene_Bundle_Local_URL = external_39;
Out ( this, logicEventArgs );}
	}

	/// <summary>
	/// Starts the local descriptor path from the project directory plus "/", just as Relay_In_31
	/// and Relay_In_44 do for the two bundles.
	/// </summary>
	void Relay_In_71()
	{
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_A_71_fieldA = new List<object>();
		logic_uScriptAct_Concatenate_A_71_fieldA.Add(local_Project_Directory_System_String);
		logic_uScriptAct_Concatenate_A_71 = logic_uScriptAct_Concatenate_A_71_fieldA.ToArray();
		// Adding arrayList variable
		List<object> logic_uScriptAct_Concatenate_B_71_fieldB = new List<object>();
		logic_uScriptAct_Concatenate_B_71_fieldB.Add(local_Separator_System_String);
		logic_uScriptAct_Concatenate_B_71 = logic_uScriptAct_Concatenate_B_71_fieldB.ToArray();
		// Setting the optional input(s)
		logic_uScriptAct_Concatenate_uScriptAct_Concatenate_71.In(logic_uScriptAct_Concatenate_A_71, logic_uScriptAct_Concatenate_B_71, logic_uScriptAct_Concatenate_Separator_71, out logic_uScriptAct_Concatenate_Result_71);
		// Assigning value to variable 74

		local_74_System_String = logic_uScriptAct_Concatenate_Result_71;
		
		bool test_0 = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_71.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_67();
		}
		
	}

	/// <summary>
	/// Stores the local descriptor path as Desc_File, then Relay_In_69 derives Desc_Local_URL from
	/// the same local_76 value.
	/// </summary>
	void Relay_In_73()
	{
		// SetAnyVariable logic_uScriptAct_SetString_Value_73 of type String
		logic_uScriptAct_SetString_Value_73 = local_76_System_String;

		// Setting the optional input(s)
		logic_uScriptAct_SetString_uScriptAct_SetString_73.In(logic_uScriptAct_SetString_Value_73, logic_uScriptAct_SetString_ToUpperCase_73, logic_uScriptAct_SetString_ToLowerCase_73, logic_uScriptAct_SetString_TrimWhitespace_73, out logic_uScriptAct_SetString_Target_73);
		// Assigning value to variable ($Desc_File)

		external_75 = logic_uScriptAct_SetString_Target_73;
		
		bool test_0 = logic_uScriptAct_SetString_uScriptAct_SetString_73.Out;
		 
		if ( test_0 == true )
		{
			Relay_In_69();
		}
		
	}

	void Relay_Connection_75()
	{
	}
}

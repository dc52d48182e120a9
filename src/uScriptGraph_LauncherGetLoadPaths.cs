/*
 * Builds the download URL and the local file paths and file URLs that a launcher needs for one
 * project, from a Project array and a Server array. The server-side data-archive URL combines
 * Server, Project, a platform segment and the archive name; the local paths hang off a project
 * directory under a persistent-storage prefix, covering two scene bundles, a description file, a
 * description-data file and the archive. The In method stores both arrays in fields, runs one
 * synchronous chain of Relay_In_* methods starting at Relay_In_0, then copies the result fields
 * into its out parameters. Each relay feeds one action node from shared fields and calls the next
 * relay only if that node's Out flag is true. The last relay raises the Out event with the same
 * eleven values, and every intermediate string lives in an instance field, so values persist from
 * one call to the next.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// These attributes list the graph under the Graphs node path and give it the display name shown
/// for the node, and they make the class serializable.
/// </summary>
[NodePath("Graphs")]

[FriendlyNameAttribute("Launcher.GetLoadPaths", "")]
[System.Serializable]
public class uScriptGraph_LauncherGetLoadPaths : uScriptLogic
{
   /// <summary>
   /// Payload of the Out event: one field per output of In, filled in Relay_Connection_50 from the
   /// matching external_* field.
   /// </summary>
   public class LogicEventArgs : System.EventArgs
   {
      /// <summary>
      /// Each field starts empty and is overwritten only when Relay_Connection_50 builds an
      /// instance, which happens only after the whole chain has succeeded.
      /// </summary>
      public string Project_Directory = string.Empty;

      public string DataZip_URL = string.Empty;

      public string StartScene_Bundle_File = string.Empty;

      public string StartScene_Bundle_Local_URL = string.Empty;

      public string DataZip_File = string.Empty;

      public string Desc_File = string.Empty;

      public string DescDataFile = string.Empty;

      public string DataFileName = string.Empty;

      public string MainScene_Bundle_File = string.Empty;

      public string MainScene_Bundle_Local_URL = string.Empty;

      public string Desc_Local_URL = string.Empty;


   }
   /// <summary>
   /// Raised synchronously from inside In, at the end of the relay chain and before In assigns its
   /// out parameters, so handlers already get the final values. It is not raised if any node in the
   /// chain reports Out as false.
   /// </summary>
   [FriendlyNameAttribute("Out")]
   public event uScriptEventHandler Out;

   /// <summary>
   /// Handlers get this graph as sender plus a fresh LogicEventArgs carrying the eleven computed
   /// strings.
   /// </summary>
   public delegate void uScriptEventHandler(object sender, LogicEventArgs args);


   #region Variables
   /// <summary>
   /// Holds the GameObject passed to SetParent; the same object is also passed to every action
   /// node.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   #endregion

   #region Unity Hooks
   /// <summary>
   /// Called from Start. It only forwards to SyncEventListeners, whose body is empty, so no Unity
   /// listeners are attached here.
   /// </summary>
   private void SyncUnityHooks ()
   {
      SyncEventListeners();
   }
   
   /// <summary>
   /// Called from OnEnable, with the same forwarding to the empty SyncEventListeners as
   /// SyncUnityHooks.
   /// </summary>
   private void RegisterForUnityHooks ()
   {
      SyncEventListeners();
   }
   /// <summary>
   /// Also called from Update every frame; with an empty body it does nothing per frame.
   /// </summary>
   void SyncEventListeners ()
   {

   }
   
   void UnregisterEventListeners ()
   {
   }
   
   /// <summary>
   /// Unity calls this when the component is disabled; it clears the registration flag that
   /// OnEnable and Start set.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   #endregion

   /// <summary>
   /// Passes the owning GameObject on to every action node this graph holds. Any node field added
   /// to the graph needs its own line here, or that node never receives the parent.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      // The platform node is listed first and the rest follow in field order, not in the order the
      // chain runs them; only the set of nodes matters here.
      logic_uScriptAct_GetURLByPlatform_uScriptAct_GetURLByPlatform_0.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_4.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_6.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_8.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_11.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_18.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_21.SetParent(g);
      logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_23.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_26.SetParent(g);
      logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_28.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_32.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_34.SetParent(g);
      logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_37.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_39.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_42.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_47.SetParent(g);
      logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_49.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_51.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_53.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_59.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_65.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_66.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_68.SetParent(g);
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_70.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_74.SetParent(g);
      logic_uScriptAct_SetString_uScriptAct_SetString_76.SetParent(g);
   }

   public void Awake()
   {

   }

   /// <summary>
   /// Start and OnEnable both mark the graph as registered, so the flag is true after either one
   /// runs.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// OnEnable runs before Start on the first activation and again on each re-enable, after
   /// OnDisable has cleared the flag.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Update only resyncs listeners; the path computation runs only when In is called, never per
   /// frame.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
   }

   public void OnDestroy()
   {
   }

   /// <summary>
   /// Tracks whether the hook methods have run; Start and OnEnable set it and OnDisable clears it.
   /// </summary>
   private bool m_RegisteredForEvents = false;

   /// <summary>
   /// Entry point of the graph. Project is spread into two concatenations and Server into one, so
   /// both arrays may hold several items, and each item is appended in array order. A null array
   /// reaches List.AddRange in Relay_In_6 or Relay_In_8 and throws ArgumentNullException from
   /// there.
   /// </summary>
   [FriendlyNameAttribute("In", "")]
   public void In([FriendlyNameAttribute("Project", "")] object[] Project, [FriendlyNameAttribute("Server", "")] object[] Server, [FriendlyNameAttribute("Project Directory", "")] out string Project_Directory, [FriendlyNameAttribute("DataZip URL", "")] out string DataZip_URL, [FriendlyNameAttribute("StartScene Bundle File", "")] out string StartScene_Bundle_File, [FriendlyNameAttribute("StartScene Bundle Local URL", "")] out string StartScene_Bundle_Local_URL, [FriendlyNameAttribute("DataZip File", "")] out string DataZip_File, [FriendlyNameAttribute("Desc File", "")] out string Desc_File, [FriendlyNameAttribute("DescDataFile", "")] out string DescDataFile, [FriendlyNameAttribute("DataFileName", "")] out string DataFileName, [FriendlyNameAttribute("MainScene Bundle File", "")] out string MainScene_Bundle_File, [FriendlyNameAttribute("MainScene Bundle Local URL", "")] out string MainScene_Bundle_Local_URL, [FriendlyNameAttribute("Desc Local URL", "")] out string Desc_Local_URL)
   {
      // Both arrays are stored in fields because the relay methods take no parameters and read
      // their inputs only from shared state.
      external_20 = Project;
      external_9 = Server;
      // Runs the entire chain, including the Out event if it fires, before any out parameter below
      // is assigned.
      Relay_In_0();
      // If some node reported Out as false, the chain stopped there and the later external_*
      // fields still hold the previous call's values, or "" on the first call, and those are what
      // get returned.
      Project_Directory = external_12;
      DataZip_URL = external_5;
      StartScene_Bundle_File = external_27;
      StartScene_Bundle_Local_URL = external_22;
      DataZip_File = external_58;
      Desc_File = external_55;
      DescDataFile = external_75;
      DataFileName = external_77;
      MainScene_Bundle_File = external_30;
      MainScene_Bundle_Local_URL = external_29;
      Desc_Local_URL = external_46;


   }

   // Relay In to In event on node uScriptAct_GetURLByPlatform 
   private void Relay_In_0()
   {
      // These three platform segments are fed to the platform node, which returns one of them as
      // the current platform segment.
      logic_uScriptAct_GetURLByPlatform_urlIOS_0 = local_iOSPlatform_System_String;
      logic_uScriptAct_GetURLByPlatform_urlAndroid_0 = local_AndroidPlatform_System_String;
      logic_uScriptAct_GetURLByPlatform_urlStandalone_0 = local_PCPlatform_System_String;
      logic_uScriptAct_GetURLByPlatform_uScriptAct_GetURLByPlatform_0.In(logic_uScriptAct_GetURLByPlatform_urlIOS_0, logic_uScriptAct_GetURLByPlatform_urlAndroid_0, logic_uScriptAct_GetURLByPlatform_urlStandalone_0, out logic_uScriptAct_GetURLByPlatform_url_0);
      // The chosen segment is kept in a field because Relay_In_6 reads it next.
      local_CurrentPlatform_System_String = logic_uScriptAct_GetURLByPlatform_url_0;
      // Connection from uScriptAct_GetURLByPlatform.Out to Relay_In_6:In
      bool test = logic_uScriptAct_GetURLByPlatform_uScriptAct_GetURLByPlatform_0.Out;
      // Each relay continues the chain only when its node's Out flag is true. A false flag ends
      // the chain silently, with no exception and no Out event, so the later outputs are left
      // unchanged.
      if (test)
      {
         Relay_In_6();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_GetURLByPlatform 
   private void Relay_Connection_1()
   {
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_4()
   {
      // A is just the platform-qualified project path from Relay_In_6, and B is the archive name.
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      list_A.Add((object)local_7_System_String);
      logic_uScriptAct_Concatenate_A_4 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      // Example: if Relay_In_6 produced "demo/pc/" and the node joins A then B with the empty
      // separator, local_17 becomes "demo/pc/data.bin".
      list_B.Add((object)local_FileDataZipName_System_String);
      logic_uScriptAct_Concatenate_B_4 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_4.In(logic_uScriptAct_Concatenate_A_4, logic_uScriptAct_Concatenate_B_4, logic_uScriptAct_Concatenate_Separator_4, out logic_uScriptAct_Concatenate_Result_4);
      local_17_System_String = logic_uScriptAct_Concatenate_Result_4;
      // Connection from uScriptAct_Concatenate_1.Out to Relay_In_8:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_4.Out;
      if (test)
      {
         // Continues with Relay_In_8, which puts the server prefix in front of this relative
         // archive path.
         Relay_In_8();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_Concatenate 
   private void Relay_Connection_5()
   {
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_6()
   {
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      // Every Project item goes into A in order, ahead of the platform segment. The cast works
      // because object[] implements IEnumerable<object>.
      list_A.AddRange((System.Collections.Generic.IEnumerable<object>)external_20);
      logic_uScriptAct_Concatenate_A_6 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      // Example: Project {"demo"} with the segment "/pc/" gives A ["demo"] and B ["/pc/"]. That
      // joins to "demo/pc/" if the node concatenates in order with the empty separator from its
      // Separator field.
      list_B.Add((object)local_CurrentPlatform_System_String);
      logic_uScriptAct_Concatenate_B_6 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_6.In(logic_uScriptAct_Concatenate_A_6, logic_uScriptAct_Concatenate_B_6, logic_uScriptAct_Concatenate_Separator_6, out logic_uScriptAct_Concatenate_Result_6);
      local_7_System_String = logic_uScriptAct_Concatenate_Result_6;
      // Connection from uScriptAct_Concatenate.Out to Relay_In_4:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_6.Out;
      if (test)
      {
         // Next, Relay_In_4 appends the archive file name to this platform path.
         Relay_In_4();
      }
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_8()
   {
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      // Server items come first, so the server part must already end in whatever separator the
      // address needs. No "/" is inserted between Server and the relative path.
      list_A.AddRange((System.Collections.Generic.IEnumerable<object>)external_9);
      logic_uScriptAct_Concatenate_A_8 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      list_B.Add((object)local_17_System_String);
      logic_uScriptAct_Concatenate_B_8 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_8.In(logic_uScriptAct_Concatenate_A_8, logic_uScriptAct_Concatenate_B_8, logic_uScriptAct_Concatenate_Separator_8, out logic_uScriptAct_Concatenate_Result_8);
      // This result is the DataZip_URL output. With Server {S} and the "demo/pc/data.bin" example,
      // it would be S followed directly by "demo/pc/data.bin".
      external_5 = logic_uScriptAct_Concatenate_Result_8;
      // Connection from uScriptAct_Concatenate_2.Out to Relay_In_11:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_8.Out;
      if (test)
      {
         Relay_In_11();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_Concatenate 
   private void Relay_Connection_9()
   {
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_11()
   {
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      // A starts with the persistent-storage token prefix, and every Project item follows it in B.
      // The token is left for the ConvertPath node in Relay_In_37 to handle.
      list_A.Add((object)local_Persistent_System_String);
      logic_uScriptAct_Concatenate_A_11 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      list_B.AddRange((System.Collections.Generic.IEnumerable<object>)external_20);
      logic_uScriptAct_Concatenate_B_11 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_11.In(logic_uScriptAct_Concatenate_A_11, logic_uScriptAct_Concatenate_B_11, logic_uScriptAct_Concatenate_Separator_11, out logic_uScriptAct_Concatenate_Result_11);
      // Example: Project {"demo"} gives "($persistent)/3dcontent/demo" here, if the items are
      // joined in order with no separator.
      local_19_System_String = logic_uScriptAct_Concatenate_Result_11;
      // Connection from uScriptAct_Concatenate_3.Out to Relay_In_37:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_11.Out;
      if (test)
      {
         // Path conversion must run before any local path is built, because Relay_In_37 sets
         // local_Project_Directory and every later relay reads that field.
         Relay_In_37();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_Concatenate 
   private void Relay_Connection_12()
   {
   }
   
   // Relay In to In event on node uScriptAct_SetString 
   private void Relay_In_18()
   {
      // local_Project_Directory has already been set by the ConvertPath node in Relay_In_37. All
      // three case and trim flags are false.
      logic_uScriptAct_SetString_Value_18 = local_Project_Directory_System_String;
      logic_uScriptAct_SetString_uScriptAct_SetString_18.In(logic_uScriptAct_SetString_Value_18, logic_uScriptAct_SetString_ToUpperCase_18, logic_uScriptAct_SetString_ToLowerCase_18, logic_uScriptAct_SetString_TrimWhitespace_18, out logic_uScriptAct_SetString_Target_18);
      // This is the Project_Directory output. The same converted value, not this copy, is reused
      // by every later path builder.
      external_12 = logic_uScriptAct_SetString_Target_18;
      // Connection from uScriptAct_SetString.Out to Relay_In_21:In
      bool test = logic_uScriptAct_SetString_uScriptAct_SetString_18.Out;
      if (test)
      {
         Relay_In_21();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_SetString 
   private void Relay_Connection_20()
   {
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_21()
   {
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      // Builds the directory plus "/" prefix for the start-scene bundle. The "/" comes from
      // local_Separator, not from the node's own empty Separator.
      list_A.Add((object)local_Project_Directory_System_String);
      logic_uScriptAct_Concatenate_A_21 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      list_B.Add((object)local_Separator_System_String);
      logic_uScriptAct_Concatenate_B_21 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_21.In(logic_uScriptAct_Concatenate_A_21, logic_uScriptAct_Concatenate_B_21, logic_uScriptAct_Concatenate_Separator_21, out logic_uScriptAct_Concatenate_Result_21);
      // Stored in its own field so Relay_In_39 can append the bundle name; each file uses a
      // separate prefix field.
      local_41_System_String = logic_uScriptAct_Concatenate_Result_21;
      // Connection from uScriptAct_Concatenate_4.Out to Relay_In_39:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_21.Out;
      if (test)
      {
         Relay_In_39();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_Concatenate 
   private void Relay_Connection_22()
   {
   }
   
   // Relay In to In event on node uScriptAct_GetURLFromPath 
   private void Relay_In_23()
   {
      // Uses the same start-scene path that Relay_In_26 just copied into StartScene_Bundle_File,
      // so the file path and its URL always describe the same file.
      logic_uScriptAct_GetURLFromPath_path_23 = local_25_System_String;
      logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_23.In(logic_uScriptAct_GetURLFromPath_path_23, out logic_uScriptAct_GetURLFromPath_url_23);
      // This URL form of the start-scene bundle path is the StartScene_Bundle_Local_URL output.
      external_22 = logic_uScriptAct_GetURLFromPath_url_23;
      // Connection from uScriptAct_GetURLFromPath.Out to Relay_In_34:In
      bool test = logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_23.Out;
      if (test)
      {
         // After the start scene, the chain moves to the main-scene bundle, beginning with a fresh
         // directory-plus-separator prefix.
         Relay_In_34();
      }
   }
   
   // Relay In to In event on node uScriptAct_SetString 
   private void Relay_In_26()
   {
      // local_25 holds P + "/" + "start_scene.ab", where P is the converted project directory.
      logic_uScriptAct_SetString_Value_26 = local_25_System_String;
      logic_uScriptAct_SetString_uScriptAct_SetString_26.In(logic_uScriptAct_SetString_Value_26, logic_uScriptAct_SetString_ToUpperCase_26, logic_uScriptAct_SetString_ToLowerCase_26, logic_uScriptAct_SetString_TrimWhitespace_26, out logic_uScriptAct_SetString_Target_26);
      // This is the StartScene_Bundle_File output, the plain path before it is turned into a URL.
      external_27 = logic_uScriptAct_SetString_Target_26;
      // Connection from uScriptAct_SetString_1.Out to Relay_In_23:In
      bool test = logic_uScriptAct_SetString_uScriptAct_SetString_26.Out;
      if (test)
      {
         Relay_In_23();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_SetString 
   private void Relay_Connection_27()
   {
   }
   
   // Relay In to In event on node uScriptAct_GetURLFromPath 
   private void Relay_In_28()
   {
      // The main-scene path from Relay_In_42, converted to URL form exactly as the start scene was
      // in Relay_In_23.
      logic_uScriptAct_GetURLFromPath_path_28 = local_33_System_String;
      logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_28.In(logic_uScriptAct_GetURLFromPath_path_28, out logic_uScriptAct_GetURLFromPath_url_28);
      // This is the MainScene_Bundle_Local_URL output.
      external_29 = logic_uScriptAct_GetURLFromPath_url_28;
      // Connection from uScriptAct_GetURLFromPath_1.Out to Relay_In_51:In
      bool test = logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_28.Out;
      if (test)
      {
         // Next comes the description file, again built on the converted project directory.
         Relay_In_51();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_GetURLFromPath 
   private void Relay_Connection_29()
   {
   }
   
   // Relay Connection to Connection on node uScriptAct_SetString 
   private void Relay_Connection_30()
   {
   }
   
   // Relay In to In event on node uScriptAct_SetString 
   private void Relay_In_32()
   {
      // local_33 holds P + "/" + "main_scene.ab", built by Relay_In_34 and Relay_In_42.
      logic_uScriptAct_SetString_Value_32 = local_33_System_String;
      logic_uScriptAct_SetString_uScriptAct_SetString_32.In(logic_uScriptAct_SetString_Value_32, logic_uScriptAct_SetString_ToUpperCase_32, logic_uScriptAct_SetString_ToLowerCase_32, logic_uScriptAct_SetString_TrimWhitespace_32, out logic_uScriptAct_SetString_Target_32);
      // This is the MainScene_Bundle_File output.
      external_30 = logic_uScriptAct_SetString_Target_32;
      // Connection from uScriptAct_SetString_2.Out to Relay_In_28:In
      bool test = logic_uScriptAct_SetString_uScriptAct_SetString_32.Out;
      if (test)
      {
         Relay_In_28();
      }
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_34()
   {
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      // Same directory-plus-separator step as in Relay_In_21, but it writes a separate field,
      // local_43, for the main-scene path.
      list_A.Add((object)local_Project_Directory_System_String);
      logic_uScriptAct_Concatenate_A_34 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      list_B.Add((object)local_Separator_System_String);
      logic_uScriptAct_Concatenate_B_34 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_34.In(logic_uScriptAct_Concatenate_A_34, logic_uScriptAct_Concatenate_B_34, logic_uScriptAct_Concatenate_Separator_34, out logic_uScriptAct_Concatenate_Result_34);
      local_43_System_String = logic_uScriptAct_Concatenate_Result_34;
      // Connection from uScriptAct_Concatenate_5.Out to Relay_In_42:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_34.Out;
      if (test)
      {
         Relay_In_42();
      }
   }
   
   // Relay In to In event on node uScriptAct_ConvertPath 
   private void Relay_In_37()
   {
      // local_19 is the token-prefixed project path from Relay_In_11. Whatever ConvertPath returns
      // becomes the base directory P for all later local paths.
      logic_uScriptAct_ConvertPath_pathIn_37 = local_19_System_String;
      logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_37.In(logic_uScriptAct_ConvertPath_pathIn_37, out logic_uScriptAct_ConvertPath_pathOut_37);
      // If this node reports Out as false, P is still overwritten, but none of the outputs below
      // are refreshed.
      local_Project_Directory_System_String = logic_uScriptAct_ConvertPath_pathOut_37;
      // Connection from uScriptAct_ConvertPath.Out to Relay_In_18:In
      bool test = logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_37.Out;
      if (test)
      {
         Relay_In_18();
      }
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_39()
   {
      // A is P plus "/" from Relay_In_21 and B is the start-scene bundle name.
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      list_A.Add((object)local_41_System_String);
      logic_uScriptAct_Concatenate_A_39 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      list_B.Add((object)local_StartSceneBundleName_System_String);
      logic_uScriptAct_Concatenate_B_39 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_39.In(logic_uScriptAct_Concatenate_A_39, logic_uScriptAct_Concatenate_B_39, logic_uScriptAct_Concatenate_Separator_39, out logic_uScriptAct_Concatenate_Result_39);
      // Example: with P = "X/3dcontent/demo", the result is "X/3dcontent/demo/start_scene.ab".
      local_25_System_String = logic_uScriptAct_Concatenate_Result_39;
      // Connection from uScriptAct_Concatenate_6.Out to Relay_In_26:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_39.Out;
      if (test)
      {
         Relay_In_26();
      }
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_42()
   {
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      // A is P plus "/" from Relay_In_34 and B is the main-scene bundle name.
      list_A.Add((object)local_43_System_String);
      logic_uScriptAct_Concatenate_A_42 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      list_B.Add((object)local_MainSceneBundleName_System_String);
      logic_uScriptAct_Concatenate_B_42 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_42.In(logic_uScriptAct_Concatenate_A_42, logic_uScriptAct_Concatenate_B_42, logic_uScriptAct_Concatenate_Separator_42, out logic_uScriptAct_Concatenate_Result_42);
      // Example: with P = "X/3dcontent/demo", the result is "X/3dcontent/demo/main_scene.ab".
      local_33_System_String = logic_uScriptAct_Concatenate_Result_42;
      // Connection from uScriptAct_Concatenate_7.Out to Relay_In_32:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_42.Out;
      if (test)
      {
         Relay_In_32();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_Concatenate 
   private void Relay_Connection_46()
   {
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_47()
   {
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      // A is P plus "/" from Relay_In_51 and B is the description file name.
      list_A.Add((object)local_54_System_String);
      logic_uScriptAct_Concatenate_A_47 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      list_B.Add((object)local_DescName_System_String);
      logic_uScriptAct_Concatenate_B_47 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_47.In(logic_uScriptAct_Concatenate_A_47, logic_uScriptAct_Concatenate_B_47, logic_uScriptAct_Concatenate_Separator_47, out logic_uScriptAct_Concatenate_Result_47);
      // Example: with P = "X/3dcontent/demo", the result is "X/3dcontent/demo/desc.xml", shared by
      // the Desc_File and Desc_Local_URL outputs.
      local_56_System_String = logic_uScriptAct_Concatenate_Result_47;
      // Connection from uScriptAct_Concatenate_8.Out to Relay_In_53:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_47.Out;
      if (test)
      {
         Relay_In_53();
      }
   }
   
   // Relay In to In event on node uScriptAct_GetURLFromPath 
   private void Relay_In_49()
   {
      // Turns the description file path into the Desc_Local_URL output.
      logic_uScriptAct_GetURLFromPath_path_49 = local_56_System_String;
      logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_49.In(logic_uScriptAct_GetURLFromPath_path_49, out logic_uScriptAct_GetURLFromPath_url_49);
      external_46 = logic_uScriptAct_GetURLFromPath_url_49;
      // Connection from uScriptAct_GetURLFromPath_3.Out to Relay_In_66:In
      bool test = logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_49.Out;
      if (test)
      {
         // Next, the local copy of the data archive is built, under the same directory as the
         // other files.
         Relay_In_66();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_GetURLFromPath 
   private void Relay_Connection_50()
   {
      // The event args are built only when at least one handler is attached; with no subscribers,
      // In still returns every value through its out parameters.
      if (null != Out)
      {
         // Each firing gets a new args object, so a handler that keeps or edits it does not affect
         // later calls.
         LogicEventArgs args = new LogicEventArgs();
         args.Project_Directory = external_12;
         args.DataZip_URL = external_5;
         args.StartScene_Bundle_File = external_27;
         args.StartScene_Bundle_Local_URL = external_22;
         args.DataZip_File = external_58;
         args.Desc_File = external_55;
         args.DescDataFile = external_75;
         args.DataFileName = external_77;
         args.MainScene_Bundle_File = external_30;
         args.MainScene_Bundle_Local_URL = external_29;
         args.Desc_Local_URL = external_46;
         // Handlers run synchronously inside In, before In copies the same fields into its out
         // parameters.
         Out(this, args);
      }
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_51()
   {
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      // A third independent directory-plus-separator prefix, this time for the description file,
      // kept in local_54.
      list_A.Add((object)local_Project_Directory_System_String);
      logic_uScriptAct_Concatenate_A_51 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      list_B.Add((object)local_Separator_System_String);
      logic_uScriptAct_Concatenate_B_51 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_51.In(logic_uScriptAct_Concatenate_A_51, logic_uScriptAct_Concatenate_B_51, logic_uScriptAct_Concatenate_Separator_51, out logic_uScriptAct_Concatenate_Result_51);
      local_54_System_String = logic_uScriptAct_Concatenate_Result_51;
      // Connection from uScriptAct_Concatenate_9.Out to Relay_In_47:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_51.Out;
      if (test)
      {
         Relay_In_47();
      }
   }
   
   // Relay In to In event on node uScriptAct_SetString 
   private void Relay_In_53()
   {
      // local_56 holds P + "/" + "desc.xml".
      logic_uScriptAct_SetString_Value_53 = local_56_System_String;
      logic_uScriptAct_SetString_uScriptAct_SetString_53.In(logic_uScriptAct_SetString_Value_53, logic_uScriptAct_SetString_ToUpperCase_53, logic_uScriptAct_SetString_ToLowerCase_53, logic_uScriptAct_SetString_TrimWhitespace_53, out logic_uScriptAct_SetString_Target_53);
      // This is the Desc_File output, set before its URL form, so both come from the same path.
      external_55 = logic_uScriptAct_SetString_Target_53;
      // Connection from uScriptAct_SetString_3.Out to Relay_In_49:In
      bool test = logic_uScriptAct_SetString_uScriptAct_SetString_53.Out;
      if (test)
      {
         Relay_In_49();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_SetString 
   private void Relay_Connection_55()
   {
   }
   
   // Relay Connection to Connection on node uScriptAct_SetString 
   private void Relay_Connection_58()
   {
   }
   
   // Relay In to In event on node uScriptAct_SetString 
   private void Relay_In_59()
   {
      // local_60 holds P + "/" + "data.bin", the local archive path, unlike the server URL built
      // in Relay_In_8.
      logic_uScriptAct_SetString_Value_59 = local_60_System_String;
      logic_uScriptAct_SetString_uScriptAct_SetString_59.In(logic_uScriptAct_SetString_Value_59, logic_uScriptAct_SetString_ToUpperCase_59, logic_uScriptAct_SetString_ToLowerCase_59, logic_uScriptAct_SetString_TrimWhitespace_59, out logic_uScriptAct_SetString_Target_59);
      // This is the DataZip_File output.
      external_58 = logic_uScriptAct_SetString_Target_59;
      // Connection from uScriptAct_SetString_6.Out to Relay_In_76:In
      bool test = logic_uScriptAct_SetString_uScriptAct_SetString_59.Out;
      if (test)
      {
         Relay_In_76();
      }
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_65()
   {
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      // A is P plus "/" from Relay_In_66 and B is the same archive name that the server URL uses,
      // so the local and remote file names match.
      list_A.Add((object)local_64_System_String);
      logic_uScriptAct_Concatenate_A_65 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      list_B.Add((object)local_FileDataZipName_System_String);
      logic_uScriptAct_Concatenate_B_65 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_65.In(logic_uScriptAct_Concatenate_A_65, logic_uScriptAct_Concatenate_B_65, logic_uScriptAct_Concatenate_Separator_65, out logic_uScriptAct_Concatenate_Result_65);
      // Example: with P = "X/3dcontent/demo", the result is "X/3dcontent/demo/data.bin".
      local_60_System_String = logic_uScriptAct_Concatenate_Result_65;
      // Connection from uScriptAct_Concatenate_10.Out to Relay_In_59:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_65.Out;
      if (test)
      {
         Relay_In_59();
      }
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_66()
   {
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      // The prefix step for the local archive path, written to local_64.
      list_A.Add((object)local_Project_Directory_System_String);
      logic_uScriptAct_Concatenate_A_66 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      list_B.Add((object)local_Separator_System_String);
      logic_uScriptAct_Concatenate_B_66 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_66.In(logic_uScriptAct_Concatenate_A_66, logic_uScriptAct_Concatenate_B_66, logic_uScriptAct_Concatenate_Separator_66, out logic_uScriptAct_Concatenate_Result_66);
      local_64_System_String = logic_uScriptAct_Concatenate_Result_66;
      // Connection from uScriptAct_Concatenate_11.Out to Relay_In_65:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_66.Out;
      if (test)
      {
         Relay_In_65();
      }
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_68()
   {
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      // A is P plus "/" from Relay_In_70 and B is the description-data file name.
      list_A.Add((object)local_69_System_String);
      logic_uScriptAct_Concatenate_A_68 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      list_B.Add((object)local_DescDataName_System_String);
      logic_uScriptAct_Concatenate_B_68 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_68.In(logic_uScriptAct_Concatenate_A_68, logic_uScriptAct_Concatenate_B_68, logic_uScriptAct_Concatenate_Separator_68, out logic_uScriptAct_Concatenate_Result_68);
      // Example: with P = "X/3dcontent/demo", the result is "X/3dcontent/demo/descdata.xml".
      local_67_System_String = logic_uScriptAct_Concatenate_Result_68;
      // Connection from uScriptAct_Concatenate_13.Out to Relay_In_74:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_68.Out;
      if (test)
      {
         Relay_In_74();
      }
   }
   
   // Relay In to In event on node uScriptAct_Concatenate 
   private void Relay_In_70()
   {
      System.Collections.Generic.List<object> list_A = new System.Collections.Generic.List<object>();
      // The prefix step for the description-data file, written to local_69.
      list_A.Add((object)local_Project_Directory_System_String);
      logic_uScriptAct_Concatenate_A_70 = list_A.ToArray();
      System.Collections.Generic.List<object> list_B = new System.Collections.Generic.List<object>();
      list_B.Add((object)local_Separator_System_String);
      logic_uScriptAct_Concatenate_B_70 = list_B.ToArray();
      logic_uScriptAct_Concatenate_uScriptAct_Concatenate_70.In(logic_uScriptAct_Concatenate_A_70, logic_uScriptAct_Concatenate_B_70, logic_uScriptAct_Concatenate_Separator_70, out logic_uScriptAct_Concatenate_Result_70);
      local_69_System_String = logic_uScriptAct_Concatenate_Result_70;
      // Connection from uScriptAct_Concatenate_14.Out to Relay_In_68:In
      bool test = logic_uScriptAct_Concatenate_uScriptAct_Concatenate_70.Out;
      if (test)
      {
         Relay_In_68();
      }
   }
   
   // Relay In to In event on node uScriptAct_SetString 
   private void Relay_In_74()
   {
      // local_67 holds P + "/" + "descdata.xml", the last path the chain builds.
      logic_uScriptAct_SetString_Value_74 = local_67_System_String;
      logic_uScriptAct_SetString_uScriptAct_SetString_74.In(logic_uScriptAct_SetString_Value_74, logic_uScriptAct_SetString_ToUpperCase_74, logic_uScriptAct_SetString_ToLowerCase_74, logic_uScriptAct_SetString_TrimWhitespace_74, out logic_uScriptAct_SetString_Target_74);
      // This is the DescDataFile output, the last one set before the event fires.
      external_75 = logic_uScriptAct_SetString_Target_74;
      // Connection from uScriptAct_SetString_4.Out to Relay_Connection_50:In
      bool test = logic_uScriptAct_SetString_uScriptAct_SetString_74.Out;
      if (test)
      {
         // The final link of the chain: reaching it means every node reported Out as true, so all
         // eleven outputs come from this call.
         Relay_Connection_50();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_SetString 
   private void Relay_Connection_75()
   {
   }
   
   // Relay In to In event on node uScriptAct_SetString 
   private void Relay_In_76()
   {
      // The DataFileName output is the bare archive name with no directory, unlike DataZip_File.
      logic_uScriptAct_SetString_Value_76 = local_FileDataZipName_System_String;
      logic_uScriptAct_SetString_uScriptAct_SetString_76.In(logic_uScriptAct_SetString_Value_76, logic_uScriptAct_SetString_ToUpperCase_76, logic_uScriptAct_SetString_ToLowerCase_76, logic_uScriptAct_SetString_TrimWhitespace_76, out logic_uScriptAct_SetString_Target_76);
      // This is the DataFileName output.
      external_77 = logic_uScriptAct_SetString_Target_76;
      // Connection from uScriptAct_SetString_5.Out to Relay_In_70:In
      bool test = logic_uScriptAct_SetString_uScriptAct_SetString_76.Out;
      if (test)
      {
         Relay_In_70();
      }
   }
   
   // Relay Connection to Connection on node uScriptAct_SetString 
   private void Relay_Connection_77()
   {
   }
   
   /// <summary>
   /// Inputs stored by In for the relays. They start empty and are replaced on every call.
   /// </summary>
   object[] external_20 = new object[]{};
   object[] external_9 = new object[]{};
   /// <summary>
   /// Result fields, one per output of In and per LogicEventArgs field. Each keeps its value across
   /// calls until the chain reaches the relay that rewrites it.
   /// </summary>
   string external_12 = "";
   string external_5 = "";
   string external_27 = "";
   string external_22 = "";
   string external_58 = "";
   string external_55 = "";
   string external_75 = "";
   string external_77 = "";
   string external_30 = "";
   string external_29 = "";
   string external_46 = "";
   /// <summary>
   /// Intermediate strings passed between relays; each holds one partial or complete path built by
   /// one concatenation.
   /// </summary>
   string local_17_System_String = "";
   string local_19_System_String = "";
   string local_25_System_String = "";
   string local_33_System_String = "";
   string local_41_System_String = "";
   string local_43_System_String = "";
   string local_54_System_String = "";
   string local_56_System_String = "";
   string local_60_System_String = "";
   string local_64_System_String = "";
   string local_67_System_String = "";
   string local_69_System_String = "";
   string local_7_System_String = "";
   /// <summary>
   /// The three platform segments; the platform node picks one of them, and it is inserted between
   /// Project and the archive name in the server URL.
   /// </summary>
   string local_AndroidPlatform_System_String = "/android/";
   string local_CurrentPlatform_System_String = "";
   /// <summary>
   /// File names appended to the project directory: descdata.xml, desc.xml, data.bin and the two
   /// bundle names below.
   /// </summary>
   string local_DescDataName_System_String = "descdata.xml";
   string local_DescName_System_String = "desc.xml";
   string local_FileDataZipName_System_String = "data.bin";
   string local_iOSPlatform_System_String = "/ios/";
   string local_MainSceneBundleName_System_String = "main_scene.ab";
   string local_PCPlatform_System_String = "/pc/";
   /// <summary>
   /// The prefix token for the persistent-storage base. Its expansion is left to the ConvertPath
   /// node in Relay_In_37.
   /// </summary>
   string local_Persistent_System_String = "($persistent)/3dcontent/";
   /// <summary>
   /// The converted base directory P that every local path is built from; it is written only in
   /// Relay_In_37.
   /// </summary>
   string local_Project_Directory_System_String = "";
   /// <summary>
   /// The explicit "/" placed between the directory and each file name, since every Concatenate
   /// node's own Separator is empty.
   /// </summary>
   string local_Separator_System_String = "/";
   string local_StartSceneBundleName_System_String = "start_scene.ab";
   /// <summary>
   /// One node instance per graph step, created once with the graph and reused on every call to In.
   /// </summary>
   uScriptAct_GetURLByPlatform logic_uScriptAct_GetURLByPlatform_uScriptAct_GetURLByPlatform_0 = new uScriptAct_GetURLByPlatform();
   string logic_uScriptAct_GetURLByPlatform_urlIOS_0 = "";
   string logic_uScriptAct_GetURLByPlatform_urlAndroid_0 = "";
   string logic_uScriptAct_GetURLByPlatform_urlStandalone_0 = "";
   string logic_uScriptAct_GetURLByPlatform_url_0;
   bool logic_uScriptAct_GetURLByPlatform_Out_0 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_4 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_4 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_4 = new object[]{};
   /// <summary>
   /// Every Concatenate Separator field is empty, so any separators in the results come only from
   /// the strings themselves.
   /// </summary>
   string logic_uScriptAct_Concatenate_Separator_4 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_4;
   bool logic_uScriptAct_Concatenate_Out_4 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_6 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_6 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_6 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_6 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_6;
   bool logic_uScriptAct_Concatenate_Out_6 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_8 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_8 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_8 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_8 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_8;
   bool logic_uScriptAct_Concatenate_Out_8 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_11 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_11 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_11 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_11 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_11;
   bool logic_uScriptAct_Concatenate_Out_11 = true;
   uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_18 = new uScriptAct_SetString( );
   string logic_uScriptAct_SetString_Value_18 = "";
   /// <summary>
   /// The SetString flags for upper case, lower case and trimming are all false for every SetString
   /// node in this graph.
   /// </summary>
   bool logic_uScriptAct_SetString_ToUpperCase_18 = (bool) false;
   bool logic_uScriptAct_SetString_ToLowerCase_18 = (bool) false;
   bool logic_uScriptAct_SetString_TrimWhitespace_18 = (bool) false;
   string logic_uScriptAct_SetString_Target_18;
   bool logic_uScriptAct_SetString_Out_18 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_21 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_21 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_21 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_21 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_21;
   bool logic_uScriptAct_Concatenate_Out_21 = true;
   uScriptAct_GetURLFromPath logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_23 = new uScriptAct_GetURLFromPath( );
   string logic_uScriptAct_GetURLFromPath_path_23 = "";
   string logic_uScriptAct_GetURLFromPath_url_23;
   bool logic_uScriptAct_GetURLFromPath_Out_23 = true;
   uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_26 = new uScriptAct_SetString( );
   string logic_uScriptAct_SetString_Value_26 = "";
   bool logic_uScriptAct_SetString_ToUpperCase_26 = (bool) false;
   bool logic_uScriptAct_SetString_ToLowerCase_26 = (bool) false;
   bool logic_uScriptAct_SetString_TrimWhitespace_26 = (bool) false;
   string logic_uScriptAct_SetString_Target_26;
   bool logic_uScriptAct_SetString_Out_26 = true;
   uScriptAct_GetURLFromPath logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_28 = new uScriptAct_GetURLFromPath( );
   string logic_uScriptAct_GetURLFromPath_path_28 = "";
   string logic_uScriptAct_GetURLFromPath_url_28;
   bool logic_uScriptAct_GetURLFromPath_Out_28 = true;
   uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_32 = new uScriptAct_SetString( );
   string logic_uScriptAct_SetString_Value_32 = "";
   bool logic_uScriptAct_SetString_ToUpperCase_32 = (bool) false;
   bool logic_uScriptAct_SetString_ToLowerCase_32 = (bool) false;
   bool logic_uScriptAct_SetString_TrimWhitespace_32 = (bool) false;
   string logic_uScriptAct_SetString_Target_32;
   bool logic_uScriptAct_SetString_Out_32 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_34 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_34 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_34 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_34 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_34;
   bool logic_uScriptAct_Concatenate_Out_34 = true;
   uScriptAct_ConvertPath logic_uScriptAct_ConvertPath_uScriptAct_ConvertPath_37 = new uScriptAct_ConvertPath( );
   string logic_uScriptAct_ConvertPath_pathIn_37 = "";
   string logic_uScriptAct_ConvertPath_pathOut_37;
   bool logic_uScriptAct_ConvertPath_Out_37 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_39 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_39 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_39 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_39 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_39;
   bool logic_uScriptAct_Concatenate_Out_39 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_42 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_42 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_42 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_42 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_42;
   bool logic_uScriptAct_Concatenate_Out_42 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_47 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_47 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_47 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_47 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_47;
   bool logic_uScriptAct_Concatenate_Out_47 = true;
   uScriptAct_GetURLFromPath logic_uScriptAct_GetURLFromPath_uScriptAct_GetURLFromPath_49 = new uScriptAct_GetURLFromPath( );
   string logic_uScriptAct_GetURLFromPath_path_49 = "";
   string logic_uScriptAct_GetURLFromPath_url_49;
   bool logic_uScriptAct_GetURLFromPath_Out_49 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_51 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_51 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_51 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_51 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_51;
   bool logic_uScriptAct_Concatenate_Out_51 = true;
   uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_53 = new uScriptAct_SetString( );
   string logic_uScriptAct_SetString_Value_53 = "";
   bool logic_uScriptAct_SetString_ToUpperCase_53 = (bool) false;
   bool logic_uScriptAct_SetString_ToLowerCase_53 = (bool) false;
   bool logic_uScriptAct_SetString_TrimWhitespace_53 = (bool) false;
   string logic_uScriptAct_SetString_Target_53;
   bool logic_uScriptAct_SetString_Out_53 = true;
   uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_59 = new uScriptAct_SetString( );
   string logic_uScriptAct_SetString_Value_59 = "";
   bool logic_uScriptAct_SetString_ToUpperCase_59 = (bool) false;
   bool logic_uScriptAct_SetString_ToLowerCase_59 = (bool) false;
   bool logic_uScriptAct_SetString_TrimWhitespace_59 = (bool) false;
   string logic_uScriptAct_SetString_Target_59;
   bool logic_uScriptAct_SetString_Out_59 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_65 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_65 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_65 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_65 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_65;
   bool logic_uScriptAct_Concatenate_Out_65 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_66 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_66 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_66 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_66 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_66;
   bool logic_uScriptAct_Concatenate_Out_66 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_68 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_68 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_68 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_68 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_68;
   bool logic_uScriptAct_Concatenate_Out_68 = true;
   uScriptAct_Concatenate logic_uScriptAct_Concatenate_uScriptAct_Concatenate_70 = new uScriptAct_Concatenate( );
   object[] logic_uScriptAct_Concatenate_A_70 = new object[]{};
   object[] logic_uScriptAct_Concatenate_B_70 = new object[]{};
   string logic_uScriptAct_Concatenate_Separator_70 = string.Empty;
   string logic_uScriptAct_Concatenate_Result_70;
   bool logic_uScriptAct_Concatenate_Out_70 = true;
   uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_74 = new uScriptAct_SetString( );
   string logic_uScriptAct_SetString_Value_74 = "";
   bool logic_uScriptAct_SetString_ToUpperCase_74 = (bool) false;
   bool logic_uScriptAct_SetString_ToLowerCase_74 = (bool) false;
   bool logic_uScriptAct_SetString_TrimWhitespace_74 = (bool) false;
   string logic_uScriptAct_SetString_Target_74;
   bool logic_uScriptAct_SetString_Out_74 = true;
   uScriptAct_SetString logic_uScriptAct_SetString_uScriptAct_SetString_76 = new uScriptAct_SetString( );
   string logic_uScriptAct_SetString_Value_76 = "";
   bool logic_uScriptAct_SetString_ToUpperCase_76 = (bool) false;
   bool logic_uScriptAct_SetString_ToLowerCase_76 = (bool) false;
   bool logic_uScriptAct_SetString_TrimWhitespace_76 = (bool) false;
   string logic_uScriptAct_SetString_Target_76;
   bool logic_uScriptAct_SetString_Out_76 = true;

}

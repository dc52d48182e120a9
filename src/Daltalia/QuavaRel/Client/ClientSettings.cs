/*
 * Holds the client's connection, browser and playback options as one lazily created instance
 * backed by a JSON file under a relative name. The first access loads that file. If the file is
 * missing or cannot be read, the getter creates defaults from the field initialisers and writes
 * them out, so later runs find a file to edit.
 */
using System;
using UnityEngine;
using Daltalia.IO;


namespace Daltalia.QuavaRel.Client
{
	public class ClientSettings
	{
		public int serverPort = 1022;
		public string serverIP = "192.168.1.100";
		public string name = "Node 1";

		public string browserBase = "http://portal.example/";
		public string browserPath = string.Empty;

        public string browser = "chrome";

        public bool killExplorerAtStartUp = false;
		public bool playVideoFromMemory = false;

		public bool standAloneMode = false;

        private static ClientSettings instance = null;

		/// <summary>
		/// Returns null both for a missing file and for any read or parse failure, and the getter
		/// treats the two cases the same.
		/// </summary>
		private static ClientSettings Load(string fileName)
		{
			try
			{
				if (!Daltalia.IO.File.Exists(fileName))
					return null;

				string jsonString = Daltalia.IO.File.ReadAllText(fileName);

				ClientSettings loadedData = (ClientSettings) Json.Deserialize(jsonString, typeof(ClientSettings));
				return loadedData;
			}
			catch (Exception ex)
			{
				Debug.LogError(string.Format("Fail to load '{0}' data - {1}: {2}", typeof(ClientSettings).Name, ex.GetType().Name, ex.Message));
				return null;
			}
		}

		/// <summary>
		/// Serialises the static instance rather than a parameter, so it only makes sense after
		/// instance has been assigned.
		/// </summary>
		private static void Save(string fileName)
		{
			try
			{
				string jsonString = Json.Serialize(instance, true);
				Daltalia.IO.File.WriteAllText(fileName, jsonString);
			}
			catch (Exception ex)
			{
				Debug.LogError(
					string.Format("Fail to save '{0}' data - {1}: {2}", typeof(ClientSettings).Name, ex.GetType().Name, ex.Message));
			}
		}

		/// <summary>
		/// A failed save is only logged, so the defaults are still returned and the next run tries
		/// to load and save again.
		/// </summary>
		public static ClientSettings Instance {
			get {
				if (instance == null) {
					instance = Load("ClientSettings.json");
					if (instance == null) {
						instance = new ClientSettings();
						Save("ClientSettings.json");

					}
				}
				return instance;
			}
		}
	}
}

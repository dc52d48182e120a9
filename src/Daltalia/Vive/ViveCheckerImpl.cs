/*
 * Reports Vive mode once SteamVR has an instance and at least one connected device. A true result
 * is cached, and a false one is checked again on every read.
 */
using UnityEngine;

namespace Daltalia.Vive
{
	public class ViveCheckerImpl : ViveChecker
	{
		private bool viveWasInitialized;

		public bool IsViveApplicationMode
		{
			get
			{
				if (viveWasInitialized)
				{
					return true;
				}
				else
				{
					SteamVR vr = SteamVR.instance;
					viveWasInitialized = vr != null && SteamVR.connected.Length > 0;
					return viveWasInitialized;
				}
			}
		}
	}
}

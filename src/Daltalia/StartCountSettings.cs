/*
 * A user-settings record holding an integer count that starts at zero.
 */
using Daltalia.UserSettings;
using UnityEngine;
using Daltalia;

namespace Daltalia
{
	public class StartCountSettings : UserSettings.UserSettings
	{
		public int count = 0;
	};
}

/*
 * A user-settings record with a single show flag that starts false.
 */
using Daltalia.UserSettings;
using UnityEngine;
using Daltalia;

namespace Daltalia
{
	public class IntroProjectHelpSettings : UserSettings.UserSettings
	{
		public bool show;
	};
}

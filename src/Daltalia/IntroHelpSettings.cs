/*
 * A user-settings record holding one boolean, show, which defaults to false.
 */
using Daltalia.UserSettings;
using UnityEngine;
using Daltalia;

namespace Daltalia
{
	public class IntroHelpSettings : UserSettings.UserSettings
	{
		public bool show;
	};
}

/*
 * A user-settings record holding a language string that starts empty rather than null.
 */
using System;
using Daltalia.UserSettings;
using Daltalia;

namespace Daltalia
{
	public class LocalizationSettings : UserSettings.UserSettings
	{
		public string lang = String.Empty;
	};
}

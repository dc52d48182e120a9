/*
 * A user-settings record holding a quality preset that defaults to Undefined, the enum's zero
 * value.
 */
using Daltalia.UserSettings;
using UnityEngine;
using Daltalia;

namespace Daltalia
{
	public class QualitySettings : UserSettings.UserSettings
	{
		public QualitySettingsMatrix.QualityPreset quality = default(QualitySettingsMatrix.QualityPreset);
	};
}

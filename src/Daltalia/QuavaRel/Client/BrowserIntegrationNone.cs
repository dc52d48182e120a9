/*
 * A BrowserIntegration whose every member does nothing, so callers can use the interface when no
 * external browser should be driven.
 */
namespace Daltalia.QuavaRel.Client
{
	public class BrowserIntegrationNone : BrowserIntegration
	{
		public void Activate()
		{
		}

		public void Deactivate()
		{
		}

		public void OnApplicationQuit()
		{
		}

		public string WebAddr
		{
			set
			{
			}
		}

		public void ForceRefreshUri()
		{
		}
	}
}

// Stand-in for ClickOnce's System.Deployment.Application.ApplicationDeployment, which Mono's
// System.Deployment does not hold: ClickOnce does not exist here, so the program is never
// network-deployed. Only the members that Gelcalc calls are here.
namespace System.Deployment.Application
{
	public class ApplicationDeployment
	{
		public static bool IsNetworkDeployed
		{
			get { return false; }
		}

		public static ApplicationDeployment CurrentDeployment
		{
			get { throw new InvalidOperationException("Application identity is not set."); }
		}

		public Version CurrentVersion
		{
			get { return null; }
		}
	}
}

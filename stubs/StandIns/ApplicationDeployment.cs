// Stand-in for System.Deployment.Application.ApplicationDeployment (Mono's System.Deployment.dll
// is empty): a program run here is never network deployed.
using System;

namespace System.Deployment.Application
{
	public class ApplicationDeployment
	{
		ApplicationDeployment() { }

		public static bool IsNetworkDeployed { get { return false; } }

		/// <summary>Throws, as the framework does, when the program is not network deployed.</summary>
		public static ApplicationDeployment CurrentDeployment
		{
			get { throw new InvalidOperationException("Application identity is not set."); }
		}

		public string DataDirectory { get { return AppDomain.CurrentDomain.BaseDirectory; } }
	}
}

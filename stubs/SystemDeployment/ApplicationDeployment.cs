// Stand-in for System.Deployment.Application (ClickOnce deployment), whose assembly Mono ships
// without types. A program started here is never deployed through ClickOnce, so it answers as the
// framework does for such a program: not network deployed, and no current deployment.
using System;

namespace System.Deployment.Application
{
    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }

    public sealed class ApplicationDeployment
    {
        ApplicationDeployment() { }

        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment =>
            throw new InvalidDeploymentException("Application identity is not set.");

        public Version CurrentVersion { get; private set; }
    }
}

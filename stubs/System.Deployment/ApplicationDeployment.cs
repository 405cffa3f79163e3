// Stands for System.Deployment.Application (ClickOnce) of the .NET Framework. Programs here are never installed
// through ClickOnce, so, as the real class does for such a program, there is no current deployment: IsNetworkDeployed
// is false and CurrentDeployment throws InvalidDeploymentException.
using System;

namespace System.Deployment.Application
{
    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }

    public class DeploymentDownloadException : SystemException
    {
        public DeploymentDownloadException(string message) : base(message) { }
    }

    public class UpdateCheckInfo
    {
        public bool UpdateAvailable { get; internal set; }
        public bool IsUpdateRequired { get; internal set; }
        public Version MinimumRequiredVersion { get; internal set; }
        public Version AvailableVersion { get; internal set; }
    }

    public sealed class ApplicationDeployment
    {
        ApplicationDeployment() { }

        public static bool IsNetworkDeployed { get { return false; } }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application identity is not set."); }
        }

        public Version CurrentVersion { get { return null; } }
        public UpdateCheckInfo CheckForDetailedUpdate() { return new UpdateCheckInfo(); }
        public bool Update() { return false; }
    }
}

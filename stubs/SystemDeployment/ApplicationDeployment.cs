// Stands in for System.Deployment.Application (ClickOnce), which Mono does not ship. A program started
// here is never network deployed: IsNetworkDeployed is false and CurrentDeployment throws, as for any
// program not installed through ClickOnce.
using System;
using System.ComponentModel;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        ApplicationDeployment() { }

        public static bool IsNetworkDeployed { get { return false; } }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application identity is not set."); }
        }

        public Version CurrentVersion { get; private set; }
        public Uri UpdateLocation { get; private set; }
        public event DeploymentProgressChangedEventHandler UpdateProgressChanged;
        public event AsyncCompletedEventHandler UpdateCompleted;
        /// <summary>
        /// CheckForDetailedUpdate and UpdateAsync throw in this stub, where the library checks for
        /// and downloads a ClickOnce update; UpdateAsyncCancel does nothing rather than cancel one,
        /// and the two events are never raised.
        /// </summary>
        public UpdateCheckInfo CheckForDetailedUpdate() { throw new InvalidDeploymentException("Application identity is not set."); }
        public void UpdateAsync() { throw new InvalidDeploymentException("Application identity is not set."); }
        public void UpdateAsyncCancel() { }
    }

    public class UpdateCheckInfo
    {
        UpdateCheckInfo() { }
        public bool UpdateAvailable { get; private set; }
        public Version AvailableVersion { get; private set; }
    }

    public delegate void DeploymentProgressChangedEventHandler(object sender, DeploymentProgressChangedEventArgs e);

    public class DeploymentProgressChangedEventArgs : ProgressChangedEventArgs
    {
        DeploymentProgressChangedEventArgs() : base(0, null) { }
        public long BytesCompleted { get; private set; }
        public long BytesTotal { get; private set; }
    }

    public class DeploymentException : SystemException { public DeploymentException(string message) : base(message) { } }
    public class InvalidDeploymentException : DeploymentException { public InvalidDeploymentException(string message) : base(message) { } }
    public class DeploymentDownloadException : DeploymentException { public DeploymentDownloadException(string message) : base(message) { } }
    public class TrustNotGrantedException : DeploymentException { public TrustNotGrantedException(string message) : base(message) { } }
}

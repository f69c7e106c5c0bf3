// Stand-in for ClickOnce deployment (System.Deployment.Application), which cannot run here:
// Mono's System.Deployment holds no ApplicationDeployment. Only what Form1 calls is here. The
// program is never started as a ClickOnce deployment, so CurrentDeployment always throws, as
// the real one does for a program started directly.
using System;

namespace System.Deployment.Application
{
    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }

    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application identity is not set."); }
        }

        public Version CurrentVersion
        {
            get { return null; }
        }
    }
}

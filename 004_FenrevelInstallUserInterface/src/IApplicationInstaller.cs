namespace Fenrevel.Install.UserInterface
{
    /// <summary>
    /// The first step of an installer's set-up: the requirements that the machine must meet.
    /// </summary>
    public interface IRequirementsInstaller
    {
        IApplicationInstaller WithInstallationRequirements(Infrastructure.ApplicationRequirements applicationRequirements);

        IApplicationInstaller UseFenrevelDefaultWindowsDesktopRequirements();
    }

    /// <summary>
    /// The further pages and steps of an install, then the run that shows them.
    /// </summary>
    public interface IApplicationInstaller
    {
        IApplicationInstaller RequireEula(string eulaText);

        IApplicationInstaller EnforceLicensing(ILicenseManager licenseManager);

        IApplicationInstaller CreateProgramDataDirectory(string manufacturerName);

        IApplicationInstaller LaunchApplicationAfterInstall(string applicationPath);

        void RunInstall(Infrastructure.IApplicationProperties application, Infrastructure.IMsiProperties msi);
    }
}

/*
 * Wizard page that holds license text; Back is always allowed, and Next is allowed only while
 * Accepted is true.
 */
using Fenrevel.Install.UserInterface;
using Fenrevel.Localization;

namespace Fenrevel.Install.UserInterface
{
    internal sealed class EulaPageViewModel : PageViewModel
    {
        private bool _accepted;

        public EulaPageViewModel(string eulaContent)
        {
            EulaContent = eulaContent;
        }

        public string EulaContent { get; }

        public override string Title => Resources.End_User_License_Agreement;
        public override bool CanMoveBack => true;
        public override bool CanMoveForward => Accepted;

        public bool Accepted
        {
            get => _accepted;
            set
            {
                SetProperty(ref _accepted, value);
                // PageUpdated makes the wizard re-query its commands, so Next is enabled or
                // disabled as soon as Accepted changes.
                RaisePageUpdated();
            }
        }
    }
}

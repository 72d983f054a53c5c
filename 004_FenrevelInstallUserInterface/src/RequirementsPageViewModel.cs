/*
 * Wizard page that lists prerequisites. Next is allowed only when every requirement is met, and
 * Back only while none is downloading or installing; any requirement update refreshes the wizard.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Fenrevel.Localization;

namespace Fenrevel.Install.UserInterface
{
    public sealed class RequirementsPageViewModel : PageViewModel
    {
        public RequirementsPageViewModel(ICollection<RequirementViewModel> requirements)
        {
            Requirements = new ObservableCollection<RequirementViewModel>(requirements);

            Requirements.ToList().ForEach(r => r.RequirementUpdated += (sender, args) => RaisePageUpdated());
        }

        public override string Title => Resources.Requirements;
        public override bool CanMoveBack => Requirements.All(r => !r.IsDownloading && !r.IsInstalling);
        /// <summary>
        /// With no requirements, All returns true, so Next is allowed at once.
        /// </summary>
        public override bool CanMoveForward => Requirements.All(r => r.IsMet);
        public IEnumerable<RequirementViewModel> Requirements { get;  }
    }
}

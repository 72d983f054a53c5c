/*
 * Base for wizard pages. Subclasses give the title and the navigation rules, may override the
 * flags the wizard copies, and call RaisePageUpdated whenever those flags may have changed.
 */
using System;

namespace Fenrevel.Install.UserInterface
{
    public abstract class PageViewModel : BindableBase
    {
        public event EventHandler PageUpdated;
        public event EventHandler ApplicationExited;

        public abstract string Title { get; }
        public virtual bool CanCancel => true;
        public abstract bool CanMoveBack { get; }
        public abstract bool CanMoveForward { get; }
        public virtual bool ShowControls => true;
        public virtual bool SetupComplete => false;
        public virtual bool LaunchApplicationOnClose => false;

        public virtual void Initialize()
        {
        }

        public virtual void Cancel()
        {
            // By default Cancel raises ApplicationExited, and the wizard handles that by shutting
            // the application down.
            ApplicationExited?.Invoke(this, EventArgs.Empty);
        }

        protected void RaisePageUpdated()
        {
            PageUpdated?.Invoke(this, EventArgs.Empty);
        }
    }
}

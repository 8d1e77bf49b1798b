/*
 * Derived view models must implement Validate to return whether their current state is valid.
 */
using GalaSoft.MvvmLight;
using MelnoLia.MvvmLight.Observable;

namespace MelnoLia.MvvmLight.ViewModel
{
    public abstract class ValidableViewModelBase : DependencyViewModelBase
    {
        public abstract bool Validate();
    }
}

/*
 * Base view model raising PropertyChanged by name; Dispose only calls the overridable, empty
 * OnDisposable hook.
 */
using System;
using System.ComponentModel;

namespace NordeVio.CoachesModule.Base
{
    public class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The local copy keeps the null check and the call on one delegate even if handlers
            // change between them.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        public void Dispose()
        {
            OnDisposable();
        }

        protected virtual void OnDisposable()
        {
        }
    }
}

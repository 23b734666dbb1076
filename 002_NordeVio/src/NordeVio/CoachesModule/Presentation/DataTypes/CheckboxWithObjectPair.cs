/*
 * Pairs any value with a checked flag for selection lists, raising PropertyChanged when the flag
 * changes so a bound checkbox and the code stay in step.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace NordeVio.CoachesModule.Presentation.DataTypes
{
    public class CheckboxWithObjectPair<TObjectType> : INotifyPropertyChanged
    {
        public bool IsChecked
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _isChecked; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                // Skipping equal values avoids redundant notifications, and the constructor's
                // assignment raises nothing because no handler can be attached yet.
                if (_isChecked == value) return;
                _isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }
        /// <summary>
        /// Set in the constructor and nowhere else in this class, so only the checked state changes
        /// afterwards.
        /// </summary>
        public TObjectType Value { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            var e = new PropertyChangedEventArgs(propertyName);
            // The name passed must match the property name exactly or bindings will not refresh.
            PropertyChanged(this, e);
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckboxWithObjectPair(bool isChecked, TObjectType objectValue)
        {
            IsChecked = isChecked;
            Value = objectValue;
        }

        #region Private Data Members

        private bool _isChecked;

        #endregion
    }
}

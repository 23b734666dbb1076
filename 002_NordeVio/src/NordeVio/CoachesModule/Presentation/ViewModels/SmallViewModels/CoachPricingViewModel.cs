/*
 * Wraps one coach pricing entry for display. It adds an IsChecked selection flag that exists only
 * in this view model, while the price is read from and written straight into the wrapped
 * CoachPricing object.
 */
using DbConnector;
using NordeVio.CoachesModule.Base;

namespace NordeVio.CoachesModule.Presentation.ViewModels.SmallViewModels
{
    public class CoachPricingViewModel : ViewModelBase
    {
        private readonly CoachPricing _coachPricing;
        internal CoachPricing CoachPricing
        {
            get
            {
                return _coachPricing;
            }
        }

        private bool _bChecked;
        public bool IsChecked
        {
            get { return _bChecked; }
            set
            {
                if (_bChecked == value)
                    return;

                _bChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// Read through the entry's PricingType on every access, and it has no setter.
        /// </summary>
        public string PricingTypeName
        {
            get { return _coachPricing.PricingType.Name; }
        }

        /// <summary>
        /// Edits go directly into the wrapped CoachPricing, so anything else holding that object
        /// sees the new price. A notification is raised only on a real change.
        /// </summary>
        public string Price
        {
            get { return _coachPricing.Price; }
            set
            {
                if (_coachPricing.Price == value)
                    return;

                _coachPricing.Price = value;
                OnPropertyChanged("Price");
            }
        }

        public CoachPricingViewModel(CoachPricing coachPricing)
        {
            _coachPricing = coachPricing;
        }
    }
}

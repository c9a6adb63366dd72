/*
 * Stand-in for the maker's library MVShared.DatabindingHelper, which cannot be had: a bindable
 * value that views bind as X.Value.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace MVShared.DatabindingHelper
{
    public class MViewType<T> : INotifyPropertyChanged
    {
        private T _value;

        public event PropertyChangedEventHandler PropertyChanged;

        public MViewType(T value)
        {
            _value = value;
        }

        public T Value
        {
            get { return _value; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(_value, value))
                    return;
                _value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            }
        }
    }
}

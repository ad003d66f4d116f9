using System.ComponentModel;

namespace ZenleZo.Common
{
    /// <summary>
    /// The base of the entry windows' view models: tells their controls when a property changes.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for one property, or for all when the name is null.
        /// </summary>
        protected void OnPropertyChanged(string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

using System;
using System.ComponentModel;

namespace iTFF.WPF.ViewModel
{
    /// <summary>
    /// Base of every view model: property change notification and disposal.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Gets or sets the name shown to the user, the header of a workspace's tab.
        /// </summary>
        public virtual string DisplayName { get; protected set; }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.OnDispose();
        }

        /// <summary>
        /// Releases what the view model holds; a derived class overrides it.
        /// </summary>
        protected virtual void OnDispose()
        {
        }

        #endregion
    }
}

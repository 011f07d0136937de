/*
 * Base for closable workspace view models. CloseCommand lazily builds one RelayCommand that raises
 * RequestClose for whoever holds the view model.
 */
using System;



using System.Windows;
using System.Windows.Input;



namespace iTFF.WPF.ViewModel
{
	public abstract class WorkspaceViewModel : ViewModelBase
	{
		protected WorkspaceViewModel() {}



    #region CloseCommand
    RelayCommand _closeCommand;
    public ICommand CloseCommand
    {
      get
      {
        if (_closeCommand == null)
        {
          _closeCommand = new RelayCommand(param => OnRequestClose());
        }
        return _closeCommand;
      }
    }
    #endregion
    #region RequestClose
    public event EventHandler RequestClose;
    protected void OnRequestClose()
    {
      // Copying the delegate first keeps an unsubscribe between the check and the call from making
      // it null.
      EventHandler handler = RequestClose;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }
    #endregion



	}
}

/*
 * Wraps a delegate as a WPF ICommand. Execute calls the delegate, and CanExecute consults an
 * optional predicate. CanExecuteChanged forwards to CommandManager.RequerySuggested, so WPF
 * decides when to re-query.
 */
using System;


namespace VCNL36828P.ViewModels
{
    public class ViewModelCommand : System.Windows.Input.ICommand
    {
        private readonly Action<object> _executeAction;
        private readonly Predicate<object> _canExecuteAction;

        public ViewModelCommand(Action<object> executeAction, Predicate<object> canExecuteAction)
        {
            _executeAction = executeAction;
            _canExecuteAction = canExecuteAction;
        }

        /// <summary>
        /// With no predicate, CanExecute returns true for any parameter.
        /// </summary>
        public ViewModelCommand(Action<object> executeAction)
        {
            _executeAction = executeAction;
            _canExecuteAction = null;
        }

        public event EventHandler CanExecuteChanged
        {
            add { System.Windows.Input.CommandManager.RequerySuggested += value; }
            remove { System.Windows.Input.CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return _canExecuteAction == null || _canExecuteAction(parameter);
        }

        public void Execute(object parameter)
        {
            _executeAction(parameter);
        }
    }
}

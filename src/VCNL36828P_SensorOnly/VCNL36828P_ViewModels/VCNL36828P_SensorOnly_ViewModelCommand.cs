/*
 * Wraps a delegate as a WPF command: Execute calls the stored action, and CanExecute returns true
 * when no predicate was given, otherwise the predicate's result.
 */
using System;
using System.Windows.Input;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_ViewModels
{
    public class VCNL36828P_SensorOnly_ViewModelCommand : ICommand
    {
        private readonly Action<object> _executeAction;
        private readonly Predicate<object> _canExecuteAction;


        public VCNL36828P_SensorOnly_ViewModelCommand(Action<object> executeAction, Predicate<object> canExecuteAction)
        {
            _executeAction = executeAction;
            _canExecuteAction = canExecuteAction;
        }

        public VCNL36828P_SensorOnly_ViewModelCommand(Action<object> executeAction)
        {
            _executeAction = executeAction;
            _canExecuteAction = null;
        }

        /// <summary>
        /// Subscribers are handed to CommandManager.RequerySuggested, so WPF re-asks CanExecute on
        /// its own triggers rather than the command raising the event.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => _canExecuteAction == null || _canExecuteAction(parameter);

        public void Execute(object parameter) => _executeAction(parameter);
    }
}

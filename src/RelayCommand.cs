/*
 * Adapts two delegates to ICommand, so a view can bind an action and its enabled state.
 * CanExecuteChanged fires only when the owner calls RaiseCanExecuteChangedEvent.
 */
using System;
using System.Windows.Input;

namespace RównaniaKwadratowe2.ModelWidoku
{
    public class RelayCommand : ICommand
    {
        readonly Action<object> execute;
        readonly Func<object, bool> canExecute;

        public RelayCommand(Action<object> execute, Func<object, bool> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            // Both delegates are invoked without a null check, so each must be supplied.
            return this.canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            this.execute(parameter);
        }

        public void RaiseCanExecuteChangedEvent()
        {
            if (this.CanExecuteChanged != null)
            {
                this.CanExecuteChanged(this, EventArgs.Empty);
            }
        }
    }
}

// Stand-in for MvvmCross 3's commands: an ICommand that runs an action, with or without a parameter.
using System;
using System.Windows.Input;

namespace Cirrious.MvvmCross.ViewModels
{
    public interface IMvxCommand : ICommand
    {
        void Execute();
    }

    public class MvxCommand : IMvxCommand
    {
        private readonly Action _execute;

        public MvxCommand(Action execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Always true, and CanExecuteChanged is never raised, because no can-execute test can be
        /// given, unlike MvvmCross's MvxCommand.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute();
        }

        public void Execute()
        {
            _execute();
        }
    }

    public class MvxCommand<T> : IMvxCommand
    {
        private readonly Action<T> _execute;

        public MvxCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(parameter == null ? default(T) : (T)parameter);
        }

        public void Execute()
        {
            Execute(null);
        }
    }
}

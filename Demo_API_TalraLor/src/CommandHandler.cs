/*
 * Adapts a parameterless action into a WPF command that runs the action on a background task and
 * reports itself unavailable while it runs. Execute sets the running flag, which raises
 * CanExecuteChanged so bound controls disable. When the task ends, the flag is cleared through the
 * given dispatcher and the event fires again.
 */
using System;
using System.Windows.Input;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace Demo_API_TalraLor
{
    public class CommandHandler : ICommand
    {
        private Action _action;
        /// <summary>
        /// Fixed at construction; when false, CanExecute stays false whatever the running state.
        /// </summary>
        private bool _canExecute;
        private bool _running;
        private Dispatcher _dispatcher;

        public CommandHandler(Action action, bool canExecute, Dispatcher dispatcher)
        {
            _action = action;
            _canExecute = canExecute;
            _running = false;
            _dispatcher = dispatcher;
        }

        private bool Running
        {
            get { return _running; }
            set
            {
                _running = value;
                // Raised on whichever thread sets Running: the caller's thread in Execute, and the
                // dispatcher's thread on reset.
                if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty);
            }
        }
        public bool CanExecute(object parameter)
        {
            return _canExecute && !Running;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            Running = true;
            Task.Factory.StartNew(() =>
            {
                try
                {
                    _action();
                }
                finally
                {
                    // Reset through the dispatcher so CanExecuteChanged is raised on the UI thread
                    // that owns the bound controls, also when the action throws.
                    _dispatcher.Invoke(new Action(() => { Running = false; }));
                }
            });
        }
    }
}

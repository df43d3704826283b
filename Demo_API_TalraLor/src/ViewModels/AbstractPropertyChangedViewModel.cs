/*
 * Base for view models that raise PropertyChanged for bound properties and hold the shared
 * MainViewModel reference, which each subclass assigns in its constructor.
 */
using System.ComponentModel;

namespace Demo_API_TalraLor.ViewModels {
    public abstract class AbstractPropertyChangedViewModel : INotifyPropertyChanged {
        protected MainViewModel Vm;
        public event PropertyChangedEventHandler PropertyChanged;


        protected void OnPropertyChanged(string name) {
            // Copying the handler first means an unsubscribe between the null check and the call
            // cannot leave it null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(name));
        }

    }
}

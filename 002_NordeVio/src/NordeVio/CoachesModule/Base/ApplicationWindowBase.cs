/*
 * Base window that closes itself when its data context is a view model raising RequestClose,
 * marshalling the close onto the window's Dispatcher thread.
 */
using System;
using System.Windows;
using CheckIn.Operator.Shared.Interfaces;

namespace NordeVio.CoachesModule.Base
{
    public class ApplicationWindowBase : Window
    {
        public ApplicationWindowBase()
        {
            this.DataContextChanged += resolverDataContextChanged;
        }

        private void resolverDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Each new data context of that interface type gets this subscription; other values
            // are ignored.
            if (e.NewValue is IRequestCloseViewModel)
                ((IRequestCloseViewModel)e.NewValue).RequestClose += resolveCloseRequest;
        }

        private void resolveCloseRequest(object sender, EventArgs e)
        {
            EventHandler handler = (sender2, e2) => { this.Close(); };
            Dispatcher.Invoke(handler, new object[] { sender, e });
        }
    }
}

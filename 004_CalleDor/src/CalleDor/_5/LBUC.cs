/*
 * Base user control that, once loaded, walks its whole tree of descendant controls and hooks each
 * one. Any hooked control that gains focus switches the current thread's culture to the invariant
 * culture. Hooks follow later changes: when a hooked control gains a child, its children are
 * walked again, and a removed child has its three handlers detached. It also raises
 * PropertyChanged from either a name string or a property lambda.
 */
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using CalleDor._5.Utils;

namespace CalleDor._5
{
   /// <summary>
   /// Base class for LeakBuster controls
   /// <remarks>
   /// Implements INotifyPropertyChanged.
   /// Also contains PropertyChanged event helpers for 
   /// derived controls.
   /// </remarks>
   /// </summary>
   public class LBUC : UserControl, INotifyPropertyChanged
   {
      [MethodImpl(MethodImplOptions.NoInlining)]
      public LBUC()
      {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);

         // This runs after base.OnLoad, so the children built by the derived control already
         // exist. The walk starts at this control's children, so the control itself is not hooked.
         ApplyToinition(this);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void ApplyToinition(Control obj)
      {
         foreach (Control control in obj.Controls)
         {
            control.GotFocus += SetDefCulture;
            control.ControlAdded += ControlAdded;
            control.ControlRemoved += ControlRemoved;
            // The recursion reaches grandchildren and deeper, so every descendant that exists at
            // load time is hooked.
            ApplyToinition(control);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void ControlRemoved(object sender, ControlEventArgs e)
      {
         var control = e.Control;
         if (control == null) return;
         // Only the removed control itself is unhooked here. Its own children keep their handlers.
         control.GotFocus -= SetDefCulture;
         control.ControlAdded -= ControlAdded;
         control.ControlRemoved -= ControlRemoved;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void ControlAdded(object sender, ControlEventArgs e)
      {
         // The sender is the hooked parent that gained the child, so all of that parent's children
         // are walked again.
         ApplyToinition((Control)sender);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void SetDefCulture(object sender, EventArgs e)
      {
         // The culture is set on the thread that raised GotFocus. It stays set after focus moves
         // away, because nothing here restores the previous culture.
         Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
      }


      public event PropertyChangedEventHandler PropertyChanged;

      [MethodImpl(MethodImplOptions.NoInlining)]
      protected virtual void RaisePropertyChanged(string propertyName)
      {
         OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public static string GetPropertyNameFromExpression<T>(Expression<Func<T>> property)
      {
         return ReflectionHelper.GetPropertyNameFromExpression(property);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      protected virtual void RaisePropertyChanged<T>(Expression<Func<T>> property)
      {
         // The lambda is never invoked. Only its expression tree is passed on to get the property
         // name, which then goes through the string overload so that derived overrides of that
         // overload still apply.
         var propertyName = GetPropertyNameFromExpression(property);
         RaisePropertyChanged(propertyName);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
      {
         // The delegate is copied to a local first, so a handler removed between the null check
         // and the call cannot cause a null reference.
         var handler = PropertyChanged;
         if (handler != null)
            handler(this, args);
      }
   }
}

// Stand-in for MvvmCross 3's view models: property change notices, and navigation handed to the view
// dispatcher that the platform registers.
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Cirrious.CrossCore;

namespace Cirrious.MvvmCross.ViewModels
{
    public interface IMvxViewModel : INotifyPropertyChanged
    {
    }

    public interface IMvxViewDispatcher
    {
        bool ShowViewModel(MvxViewModelRequest request);
        bool Close(IMvxViewModel viewModel);
    }

    public abstract class MvxNavigatingObject
    {
        protected bool ShowViewModel<TViewModel>(object parameterValuesObject = null) where TViewModel : IMvxViewModel
        {
            var parameterValues = parameterValuesObject == null
                ? Enumerable.Empty<System.Reflection.PropertyInfo>()
                : parameterValuesObject.GetType().GetProperties();
            var request = new MvxViewModelRequest(typeof(TViewModel),
                parameterValues.ToDictionary(p => p.Name, p => Convert.ToString(p.GetValue(parameterValuesObject))));
            return Mvx.Resolve<IMvxViewDispatcher>().ShowViewModel(request);
        }

        protected bool Close(IMvxViewModel viewModel)
        {
            return Mvx.Resolve<IMvxViewDispatcher>().Close(viewModel);
        }
    }

    public abstract class MvxViewModel : MvxNavigatingObject, IMvxViewModel
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var name = ((MemberExpression)property.Body).Member.Name;
            // Raised at once on the calling thread, whereas MvvmCross by default passes the notice
            // to the UI thread.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}

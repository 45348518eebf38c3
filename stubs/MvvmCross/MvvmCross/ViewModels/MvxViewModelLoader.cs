// Stand-in for MvvmCross 3's view model loading: a request names the view model and carries its
// parameters as text; the view model is built through the container, then every public Init is called
// with each parameter read by its exact name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Cirrious.CrossCore.IoC;

namespace Cirrious.MvvmCross.ViewModels
{
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType, IDictionary<string, string> parameterValues)
        {
            ViewModelType = viewModelType;
            ParameterValues = parameterValues;
        }

        public Type ViewModelType { get; private set; }

        public IDictionary<string, string> ParameterValues { get; private set; }
    }

    public class MvxViewModelLoader
    {
        public IMvxViewModel LoadViewModel(MvxViewModelRequest request)
        {
            var viewModel = (IMvxViewModel)MvxSimpleIoCContainer.Instance.IoCConstruct(request.ViewModelType);
            var initMethods = request.ViewModelType.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == "Init")
                .OrderBy(m => m.GetParameters().Length);
            foreach (var init in initMethods)
            {
                init.Invoke(viewModel, init.GetParameters().Select(p => ReadParameter(request.ParameterValues, p)).ToArray());
            }
            return viewModel;
        }

        private static object ReadParameter(IDictionary<string, string> values, ParameterInfo parameter)
        {
            string text;
            if (!values.TryGetValue(parameter.Name, out text))
            {
                return parameter.ParameterType.IsValueType ? Activator.CreateInstance(parameter.ParameterType) : null;
            }
            if (parameter.ParameterType.IsEnum)
            {
                return Enum.Parse(parameter.ParameterType, text);
            }
            return Convert.ChangeType(text, parameter.ParameterType, CultureInfo.InvariantCulture);
        }
    }
}

/*
 * Base for the screen view models: it reports the screen to analytics on construction, requires
 * each subclass to supply a Title, and holds the validation Errors list together with a
 * newline-joined ValidationMessage for display.
 */
using System;
using System.Collections.Generic;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Exceptions;
using BRILEVO.Business.Services;

namespace BRILEVO.Business.ViewModels.Components
{
    public abstract class BaseFenreriaViewModel : MvxViewModel
    {
        private const string ViewModelSuffix = "ViewModel";

        private List<string> _errors;
        private string _validationMessage;

        protected BaseFenreriaViewModel(IGoogleAnalyticsService analyticsService)
        {
            _errors = new List<string>();

            // GetType returns the concrete subclass, so "AboutOptionViewModel" is checked and sent
            // as "AboutOption"; a class name without the suffix throws ViewModelNameException
            // before anything is sent.
            var name = GetType().Name;
            if (!name.EndsWith(ViewModelSuffix))
            {
                throw new ViewModelNameException();
            }
            analyticsService.SendView(name.Substring(0, name.Length - ViewModelSuffix.Length));
        }

        /// <summary>
        /// Empty hook that subclasses override to load their data.
        /// </summary>
        public virtual void Init()
        {
        }

        public abstract string Title { get; }

        public List<string> Errors
        {
            get { return _errors; }
            // Only assigning a list refreshes ValidationMessage; adding to the current list leaves
            // the message unchanged, so validators build and assign a fresh list.
            set
            {
                _errors = value;
                ValidationMessage = string.Join(Environment.NewLine, _errors);
                RaisePropertyChanged(() => Errors);
            }
        }

        public string ValidationMessage
        {
            get { return _validationMessage; }
            set
            {
                _validationMessage = value;
                RaisePropertyChanged(() => ValidationMessage);
            }
        }
    }
}

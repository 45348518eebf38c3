// Stand-in for Android's activity stack: each view model that the app navigates to is built and put on
// top, in the order asked for, as activities are started one after another.
using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.ViewModels;

namespace BRILEVO.DroidHost
{
    public class ViewStack : IMvxViewDispatcher
    {
        private readonly Queue<MvxViewModelRequest> _requests = new Queue<MvxViewModelRequest>();
        private readonly List<IMvxViewModel> _views = new List<IMvxViewModel>();
        private bool _showing;

        public IMvxViewModel Top
        {
            get { return _views.LastOrDefault(); }
        }

        public bool ShowViewModel(MvxViewModelRequest request)
        {
            _requests.Enqueue(request);
            if (_showing)
            {
                return true;
            }

            _showing = true;
            try
            {
                while (_requests.Count > 0)
                {
                    _views.Add(new MvxViewModelLoader().LoadViewModel(_requests.Dequeue()));
                }
            }
            finally
            {
                _requests.Clear();
                _showing = false;
            }
            return true;
        }

        public bool Close(IMvxViewModel viewModel)
        {
            return _views.Remove(viewModel);
        }
    }
}

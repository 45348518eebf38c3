/*
 * Exception with a fixed message about ending view model names in ViewModel.
 */
using System;

namespace BRILEVO.Business.Exceptions
{
    public class ViewModelNameException : Exception
    {
        public ViewModelNameException() : base("Please end all View Model class names with 'ViewModel'")
        {
        }
    }
}

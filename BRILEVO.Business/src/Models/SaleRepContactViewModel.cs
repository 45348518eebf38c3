/*
 * Bindable sales rep contact for MvvmCross views. Each property stores its backing field and then
 * raises a change notification, even when the new value equals the old one, so bound views refresh
 * on every assignment.
 */
using Cirrious.MvvmCross.ViewModels;

namespace BRILEVO.Business.Models
{
	public class SaleRepContactViewModel : MvxViewModel
	{
		/// <summary>
		/// Each setter names its property through a lambda, so renaming the property keeps the
		/// notification in step.
		/// </summary>
		private string _fullName;
		public string FullName
		{ 
			get { return _fullName; }
			set
			{
				_fullName = value;
				RaisePropertyChanged(() => FullName);
			}
		}

		private string _regionName;
		public string RegionName
		{ 
			get { return _regionName; }
			set
			{
				_regionName = value;
				RaisePropertyChanged(() => RegionName);
			}
		}

		private string _street;
		public string Street
		{ 
			get { return _street; }
			set
			{
				_street = value;
				RaisePropertyChanged(() => Street);
			}
		}

		private string _street2;
		public string Street2
		{ 
			get { return _street2; }
			set
			{
				_street2 = value;
				RaisePropertyChanged(() => Street2);
			}
		}

		private string _city;
		public string City
		{ 
			get { return _city; }
			set
			{
				_city = value;
				RaisePropertyChanged(() => City);
			}
		}

		private string _state;
		public string State
		{ 
			get { return _state; }
			set
			{
				_state = value;
				RaisePropertyChanged(() => State);
			}
		}

		private string _zip;
		public string Zip
		{ 
			get { return _zip; }
			set
			{
				_zip = value;
				RaisePropertyChanged(() => Zip);
			}
		}

		private string _email;
		public string Email
		{ 
			get { return _email; }
			set
			{
				_email = value;
				RaisePropertyChanged(() => Email);
			}
		}

		/// <summary>
		/// SalesRepMapper fills this with the number before any x marker, trimmed.
		/// </summary>
		private string _phone;
		public string Phone
		{ 
			get { return _phone; }
			set
			{
				_phone = value;
				RaisePropertyChanged(() => Phone);
			}
		}

		/// <summary>
		/// Holds the trimmed text from the x marker onward, such as "x12", or is empty when the
		/// phone has no marker.
		/// </summary>
		private string _extension;
		public string Extension
		{ 
			get { return _extension; }
			set
			{
				_extension = value;
				RaisePropertyChanged(() => Extension);
			}
		}

		/// <summary>
		/// Passed through from the finder result unchanged.
		/// </summary>
		private string _fax;
		public string Fax
		{ 
			get { return _fax; }
			set
			{
				_fax = value;
				RaisePropertyChanged(() => Fax);
			}
		}
	}
}

/*
 * Bindable service center contact for MvvmCross views, using the same store-then-notify property
 * pattern as the sales rep contact. MyProfileMapper copies its Name, Region, PostalCode and Key
 * onto a registration form; the other fields are not used there.
 */
using Cirrious.MvvmCross.ViewModels;

namespace BRILEVO.Business.Models
{
	public class ServiceCenterContactViewModel : MvxViewModel
	{
		/// <summary>
		/// Becomes the registration form's Company when this service center is chosen.
		/// </summary>
		private string _name;
		public string Name
		{ 
			get { return _name; }
			set
			{
				_name = value;
				RaisePropertyChanged(() => Name);
			}
		}

		/// <summary>
		/// Copied as the form's SelectedRegion; RegionOptions.GetRegion can turn such a label into
		/// a RegionOption.
		/// </summary>
		private string _region;
		public string Region
		{ 
			get { return _region; }
			set
			{
				_region = value;
				RaisePropertyChanged(() => Region);
			}
		}

		private string _street1;
		public string Street1
		{
			get { return _street1; }
			set
			{
				_street1 = value;
				RaisePropertyChanged(() => Street1);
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

		/// <summary>
		/// Copied as the form's ZipCode.
		/// </summary>
		private string _postalCode;
		public string PostalCode
		{ 
			get { return _postalCode; }
			set
			{
				_postalCode = value;
				RaisePropertyChanged(() => PostalCode);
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
		/// A text code distinct from Key; choosing a center does not copy it into
		/// ServiceCenterCode.
		/// </summary>
		private string _code;
		public string Code
		{ 
			get { return _code; }
			set
			{
				_code = value;
				RaisePropertyChanged(() => Code);
			}
		}

		/// <summary>
		/// Integer identifier copied as ServiceCenterId; it stays 0 until set.
		/// </summary>
		private int _key;
		public int Key
		{ 
			get { return _key; }
			set
			{
				_key = value;
				RaisePropertyChanged(() => Key);
			}
		}

		/// <summary>
		/// Named FaxNumber here, unlike Fax on the sales rep contact.
		/// </summary>
		private string _faxNumber;
		public string FaxNumber
		{ 
			get { return _faxNumber; }
			set
			{
				_faxNumber = value;
				RaisePropertyChanged(() => FaxNumber);
			}
		}

		private string _contactPerson;
		public string ContactPerson
		{ 
			get { return _contactPerson; }
			set
			{
				_contactPerson = value;
				RaisePropertyChanged(() => ContactPerson);
			}
		}
	}
}

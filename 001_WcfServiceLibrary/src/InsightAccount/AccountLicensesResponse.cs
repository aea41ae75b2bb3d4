using System;
using System.Web;
using System.ServiceModel;
using System.Runtime.Serialization;
using WcfServiceLibrary.InsightAccount;
namespace WcfServiceLibrary.InsightAccount
{
	[System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[DataContract(Name = "AccountLicensesResponse", Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
	public partial class AccountLicensesResponse : AccountResponse
	{
		[OptionalField]
		private License[] LicensesField;

		[DataMember]
		public License[] Licenses
		{
			get
			{
				return this.LicensesField;
			}
			set
			{
				if (!object.ReferenceEquals(this.LicensesField, value))
				{
					this.LicensesField = value;
					this.RaisePropertyChanged("Licenses");
				}
			}
		}
	}
}

/*
 * Base class for program modules. Subclasses supply the name and version, and the host injects
 * license and session through the explicit I_Common setters, which are reachable only through an
 * I_Common reference.
 */
using System.Drawing;
using elmeTia.Utilities.Session.Interface;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities
{
	public abstract class Cl_CommonBase : I_Common, I_ProgramName
	{
		private I_LicenseDetails vrcLicenseDetails;
		private I_Session vrcSession;

		public abstract string ProgramVersion { get; }

		public abstract string ProgramName { get; }

		public I_LicenseDetails LicenseDetails
		{
			get
			{
				return vrcLicenseDetails;
			}
		}

		/// <summary>
		/// Returns the same field as LicenseDetails, and both are null until SetLicense runs.
		/// </summary>
		public I_LicenseDetails CurrentLicense
		{
			get
			{
				return vrcLicenseDetails;
			}
		}

		public I_Session Session
		{
			get { return vrcSession; }
		}

		/// <summary>
		/// The program's icon, shown by the host window.
		/// </summary>
		public Image ProgramIcon { get; private set; }

		public void SetProgramIcon(Image vrpIcon)
		{
			ProgramIcon = vrpIcon;
		}

		void I_Common.SetLicense(I_LicenseDetails vrpLicense)
		{
			vrcLicenseDetails = vrpLicense;
		}

		void I_Common.SetSession(I_Session vrpSession)
		{
			vrcSession = vrpSession;
		}
	}
}

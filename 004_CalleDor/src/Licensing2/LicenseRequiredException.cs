using System;

namespace Licensing2
{
	/// <summary>
	/// The license required exception.
	/// </summary>
	[Serializable]
	internal class LicenseRequiredException : Exception
	{
		/// <summary>
		/// Indicates if the user should get prompted for an upgrade.
		/// </summary>
		private Func<bool> upgradeAction;
		
		/// <summary>
		/// Specifies whether to suppress the upgrade.
		/// </summary>
		private bool suppressUpgrade;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseRequiredException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="upgradeLicense">The upgrade action.</param>
		/// <param name="suppressUpgrade">if set to <c>true</c> the upgrade is suppressed.</param>
		public LicenseRequiredException(string message, Func<bool> upgradeLicense, bool suppressUpgrade = false)
			: base(message)
		{
			this.upgradeAction = upgradeLicense;
			this.suppressUpgrade = suppressUpgrade;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LicenseRequiredException"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public LicenseRequiredException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Gets the upgrade action.
		/// </summary>
		public Func<bool> GetUpgradeAction()
		{
			return this.upgradeAction;
		}
		
		/// <summary>
		/// Gets a value indicating whether the upgrade is suppressed.
		/// </summary>
		public bool GetSuppressUpgrade()
		{
			return this.suppressUpgrade;
		}
	}
}

/*
 * Wraps the licence context for the executing assembly. It reads the stored state when constructed
 * and writes it back after a synchronize finishes or after the usage count is bumped.
 * GetProductType sorts the licence key by its prefix, and IsProductValid and IsProductFull build
 * on that result, while the demo checks weigh validity, installation expiry and usage.
 * BeginSynchronize and the AfterSynchronized handler share an in-progress flag guarded by a lock
 * on the instance. Most methods catch their own exceptions, log them with a fixed id and return
 * their preset default.
 */
using System;
using CentricServices.Licensing;
using Managers = RalleRa;


namespace RalleRa.Licensing
{
	/// <summary>
	/// Licence context for the RalleRa assembly.
	/// </summary>
	internal class DSAssemblyContext: AssemblyContext
	{
		/// <summary>
		/// Product kinds derived from the licence key prefix; Invalid covers an invalid or empty
		/// key and any prefix that is not recognised.
		/// </summary>
		internal enum ProductCodeType
		{
			Invalid = -1,
			Demo = 0,
			DSFull = 1
			
		}

		//keys that match the LicenseKey field sent in msg validation
		private const string DDEMO = "DDEMO";
		

		//context stuff
		#region Context Stuff
		public DSAssemblyContext(string productFamilyId)
			: base(System.Reflection.Assembly.GetExecutingAssembly(), productFamilyId)
		{
			// The stored context is read before the handler is subscribed, and a failure in either
			// step is rethrown wrapped in an exception whose message is the class name.
			try
			{
				base.ReadContext();
				base.AfterSynchronized += new SyncLicenseEventHandler(DSAssemblyContext_AfterSynchronized);
				
			}
			catch(Exception ex)
			{
				throw new Exception("DSAssemblyContext", ex);
			}
		}

		#endregion

		#region UtilityMethods
		public ProductCodeType GetProductType()
		{
			// Starting at Invalid means an invalid key, an empty key, an unknown prefix or a
			// thrown exception all return Invalid; for a valid key, "DF12" gives DSFull, "DD12"
			// gives Demo and "XY12" stays Invalid.
			ProductCodeType proType = ProductCodeType.Invalid;
			try
			{
				if(this.IsLicenseKeyValid && this.LicenseKey.Length > 0)
				{
					if(this.LicenseKey.StartsWith("DF"))
					{
						proType = ProductCodeType.DSFull;
					}
					else if(this.LicenseKey.StartsWith("DD"))
					{
						proType = ProductCodeType.Demo;
					}
				}
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("CBE21B4E-5226-4F89-80B8-424E041B8389"), System.Diagnostics.EventLogEntryType.Error);
			}
			return proType;
		}
	
		public bool IsProductValid()
		{
			bool ret = true;
			try
			{
				ProductCodeType type = this.GetProductType();

				// Both a known prefix and a valid installation code are needed, so a Demo key with
				// a valid installation code counts as valid.
				if((ProductCodeType.Invalid == type) || !this.IsInstallationCodeValid)
				{
					ret = false;
				}
				else
				{
					ret = true;
				}
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("94B7BB7F-A92F-427F-8D6E-F8BBEA2B74A6"));
			}
			return ret;
		}


		public string CKey()
		{
			string cKey = "";
			try
			{
				// Builds a key from the product family id and the DDEMO code; if creation throws,
				// the logged exception leaves the empty string as the result.
				cKey = this.CreateLicenseKey(this.ProductFamilyId, DDEMO);
				
				int i = this.TimeLimitDays;
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("EC820623-4A0A-40B2-8048-DCE5220D709F"));
			}

			return cKey;
		}

		
		public void BeginSynchronize()
		{
			try
			{
				bool synchronizeHappening = false;
				bool ok = false;

				// The flag is tested and set under one lock so that two racing callers cannot both
				// start a synchronize. IsSynchronizeHappening takes the same lock again, which the
				// reentrant monitor allows, and the base call runs outside the lock.
				lock(this)
				{
					synchronizeHappening = IsSynchronizeHappening;
					if(!synchronizeHappening)
					{
						ok = true;
						_isSynchronizeHappening = true;				
					}
				}

				if(ok)
				{
					// The flag stays set until DSAssemblyContext_AfterSynchronized clears it, so
					// calls made in the meantime do nothing.
					base.BeginSynchronize();
				}
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("AAB4240F-4C6E-4FC7-87E6-4461B085E711"));
			}
		}

		private bool _isSynchronizeHappening = false;
		private bool _hasSynchronizedHappened = false;
		/// <summary>
		/// Lets IncrementUsageCount count usage at most once per instance; nothing in this class
		/// sets it back to true.
		/// </summary>
		private bool _canIncrementCount = true;

		/// <summary>
		/// Holds the construction time until the first synchronize completes, and after that the
		/// completion time of the latest one.
		/// </summary>
		private DateTime _lastSynchronizeTime = DateTime.Now;
		/// <summary>
		/// Reads and writes take the instance lock so that the handler's update and a reader never
		/// interleave.
		/// </summary>
		public DateTime LastSynchronizeTime { get { DateTime time = DateTime.Now; lock(this){time = _lastSynchronizeTime;} return time;} set{lock(this){_lastSynchronizeTime = value;} } }

		public bool IsSynchronizeHappening { get { bool is_Synchronize_Happening = false; lock(this){is_Synchronize_Happening = _isSynchronizeHappening;} return is_Synchronize_Happening;} }

		public bool HasSynchronizedHappened { get { bool hasSynchronizedHappened = false; lock(this){hasSynchronizedHappened = _hasSynchronizedHappened;} return hasSynchronizedHappened;} set{lock(this){_hasSynchronizedHappened = value;}}}
		/// <summary>
		/// Runs when the base reports a finished synchronize. It logs a NoMoreInstalls status,
		/// persists the context and then marks the sync done. The inner catch lets the flags reset
		/// even if writing fails; without it, BeginSynchronize would stay blocked.
		/// </summary>
		private void DSAssemblyContext_AfterSynchronized(object sender, SyncLicenseEventArgs args)
		{
			try
			{
				lock(this)
				{
					try
					{
						if(args.Status == SyncLicenseStatus.NoMoreInstalls)
						{
							Managers.Manager.LogError(new Exception("Too many installations for this license key"), new Guid("EAEE6687-93B8-43BB-A54F-5D0533BB9F83"));
						}

						base.WriteContext();
					}
					catch(Exception ex)
					{
						Managers.Manager.LogError(ex, new Guid("EEAE6687-93B8-43BB-A54F-5D0533BB9F88"));
					}
				
				
					// Synchronize has happened
					_isSynchronizeHappening = false;
					_hasSynchronizedHappened = true;
					_lastSynchronizeTime = DateTime.Now;
				}
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("6269480F-C21A-43B4-9AC0-D31A588FED7D"));
			}

		}


		public void IncrementUsageCount()
		{
			try
			{
				lock(this)
				{
					// Only the first call on an instance increments and persists the count, so the
					// count rises by at most one per instance.
					if(this._canIncrementCount)
					{
						this.IncrementUsage();
						_canIncrementCount = false;

						base.WriteContext();
					}
				}
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("53B79D74-D6C6-47C5-B51E-AA809C8867B6"));
			}
		}

		public bool IsProductWithinUsageLimit(int limit)
		{
			bool ret = true;
			try
			{
				// With a limit of 15, a UsageCount of 14 passes and 15 fails: the limit itself is
				// already out of bounds.
				if(this.UsageCount >= limit)
				{
					ret = false;
				}
				else
				{
					ret = true;
				}
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("6A6C789E-5273-4D68-A9C2-453E1244B286"));
			}
			return ret;
		}
		
		public bool IsDemoProductExpired()
		{
			bool ret = true;
			try
			{
				// The non-short-circuit | evaluates all three terms, so the result is true if the
				// context is invalid, the installation has expired or usage has reached
				// UsageLimit; because ret starts true, an exception here reads as expired.
				ret = !IsValid | InstallationExpired | (UsageCount >= UsageLimit);
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("1B3BB944-53DE-4343-BA4D-94A12A1867F7"));
			}
			return ret;
		}

		/// <summary>
		/// This and the other message builders return an empty string if building the text throws.
		/// </summary>
		public string GetDemoProductExpiredMessage()
		{
			string ret = "";

			try
			{
				ret = "This evaluation has expired."
					+ "\nPlease call sales at (555) 010-0100 to purchase and activate the product."
					+ "\nWould you like to activate now?";
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("5D14A3E0-4C83-4731-B39D-3E306FF24D77"));
				ret = "";
			}

			return ret;
		}

		public string GetDemoProductMessage(bool askToRegister)
		{
			string ret = "";

			try
			{
				// Takes whichever expiry comes sooner, installation or licence, and rounds up, so
				// 2.1 days remaining shows as 3.
				double days_remaining_after_upgrading = Math.Ceiling(Math.Min(InstallationDaysTillExpiration, DaysTillExpiration));

				// The remaining-opens figure is a fixed 15 minus UsageCount, so 4 uses shows 11.
				ret =	"You are currently running a fully functional unregistered version of RalleRa.\n\n" +
					"This version can be opened " + (15-UsageCount).ToString()  + " more times.\n\n" +
					"It will expire in " + days_remaining_after_upgrading.ToString("0") +" days.\n\n" +
					"Please call Fabrikam Software Sales at (555) 010-0100 or visit us at \n" +
					"www.fabrikam.example to purchase RalleRa.\n\n" +
					"If you are a registered user and are upgrading from a previous version please\n" +
					"send an email to support@fabrikam.example with your name and phone number to request\na new license key";
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("4E30443E-F5C2-4022-A01D-1A76BC324DCD"));
				ret = "";
			}

			return ret;
		}

		public string GetInvalidActivationMessage()
		{
			string ret = "";

			try
			{
				ret = "This product has an invalid activation."
					+ "\nTo continue to use this product you must activate it."
					+ "\nWould you like to activate this product at this time?";
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("243C2B95-8B23-4D46-BE56-18F873D00F55"));
				ret = "";
			}

			return ret;
		}

		public string GetDisabledProductMessage()
		{
			string ret = "";

			try
			{
				ret = "The license entered for this product has been disabled."
					+ "\nPlease contact Fabrikam Software Sales at 555-010-0100 to purchase the product or to update your subscription";
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("AD5178B5-9A00-463F-B601-D56B1D657398"));
				ret = "";
			}

			return ret;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Value that ResetDefaultTimeout writes back into the base Timeout property.
		/// </summary>
		private int _initialTimeout = 60000;
		public void ResetDefaultTimeout()
		{
			try
			{
				this.Timeout = _initialTimeout;
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("5DBED186-5690-4EF3-B1ED-51A0D920A3BE"));
			}
		}
		#endregion

		public bool IsProductFull()
		{
			bool ret = true;
			try
			{
				ProductCodeType type = this.GetProductType();

				// True only for a valid key with the DF prefix; Demo and Invalid both give false.
				if(ProductCodeType.DSFull == type)
				{
					ret = true;
				}
				else
				{
					ret = false;
				}
			}
			catch(Exception ex)
			{
				Managers.Manager.LogError(ex, new Guid("2FB141CD-6487-4570-98F6-5A9A814217AF"));
			}
			return ret;
		}

	}
}

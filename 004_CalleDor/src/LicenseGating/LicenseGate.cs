/*
 * Decides whether the program may run by combining local license validation, a registration form
 * and two remote services. IsActive validates silently first. For a missing or trial license it
 * asks the trial service how many uses remain and may show the registration form. A full license
 * is instead checked against the counting service by a hash of its serial number. Requests are
 * signed before they are sent and replies are verified, and a reply that fails verification means
 * no permission. A machine ID is cached in static state shared by every instance and saved to an
 * encrypted hidden file, while CurrentResult only reports what the last call left in _license.
 */
using System;
using System.IO;
namespace LicenseGating
{
    class LicenseGate : StateContracts.ILicenseState
    {
        /// <summary>
        /// Null until IsActive or IsEnabled sets it; CurrentResult passes whatever it holds to the
        /// resolver.
        /// </summary>
        private DeployLX.Licensing.v5.SecureLicense _license;
        private EpKVTl5HRbraWnL5lm.ILicenseStatusResolver _statusResolver;
        /// <summary>
        /// Static, so once the user has chosen the trial on the form, later IsActive calls on any
        /// instance skip the form.
        /// </summary>
        private static bool _userUsedReadonlyOption = false;
        /// <summary>
        /// Process-wide cache of the machine ID sent to the trial service; empty means none has
        /// been chosen yet.
        /// </summary>
        private static string _theLastMachineIdRequest = string.Empty;

        public LicenseGate(EpKVTl5HRbraWnL5lm.ILicenseStatusResolver statusResolver)
        {
            if (statusResolver == null) { throw new ArgumentNullException(StringTable.StringTable.GetString2(6444)); }
            _statusResolver = statusResolver;
        }

        public aOOh1sesey1ekrqvfp.LicenseCheckResult CurrentResult()
        {
            return _statusResolver.Resolve(_license);
        }

        /// <summary>
        /// Returns true when the program may proceed; throws RegistrationCancelledException if the
        /// form yields no license.
        /// </summary>
        public bool IsActive()
        { 
            try
            {
                var lvi = 
                    new DeployLX.Licensing.v5.LicenseValidationRequestInfo
                        {
                            DontShowForms = true
                        };
               
                // Any exception from validation is swallowed, so _license keeps its previous value
                // and the null/trial branch below decides.
                _license = ZalvoTra.GTORangeBuilder.GTORegistrationHelper.Validate(lvi);
            }

            catch {}

            if (_license == null || _license.IsTrial)
            {
                // The trial service is asked with readOnly true until the flag is set; with no
                // license the count is 0 and no request is made.
                int remainingCalls = (_license != null) ? GetTrialUseCount(!_userUsedReadonlyOption) : 0;
         
                // On later checks after the trial was chosen, the count is taken with readOnly
                // false and no form is shown, e.g. 3 remaining gives true and 0 gives false.
                if (_license != null  && (_license.IsTrial) && (_userUsedReadonlyOption))
                {
                    return remainingCalls > 0;
                }

                var registrationForm = new ZalvoTra.GTORangeBuilder.FrmRegistration(
                    _license,
                    remainingCalls);


    
                registrationForm.ShowDialog();
         
                // The form's result replaces the validated license, so a key entered on the form
                // takes effect here.
                _license = registrationForm.License;
                if (_license == null)
                {
                    throw new LicenseExceptions.RegistrationCancelledException();
                }

                if (_license.IsTrial)
                {
                    // keep track of the fact that the user used to a
                    // ReadOnly trial mode, now we need to turn on the 
                    // write mode, limit count will go down
                    _userUsedReadonlyOption = true;
                    // After the user chooses the trial, the count is asked again with readOnly
                    // false and its result alone decides.
                    remainingCalls = GetTrialUseCount(false);
                    return remainingCalls > 0;
                }
            }


            // Reached for a non-trial license, either validated directly or returned by the form.
            return CheckLicenseLimits(_license);
        }

        /// <summary>
        /// Shows the form only when a license already exists; a null result keeps the old license
        /// and returns false.
        /// </summary>
        public bool IsEnabled()
        {
            if (_license != null)
            {
                var slpr = ZalvoTra.GTORangeBuilder.GTORegistrationHelper.ShowRegistrationForm(_license);
              
                if (slpr != null)
                {
                    _license = slpr;
                    return true;
                }
            }
            return false;
        }

        private bool CheckLicenseLimits(DeployLX.Licensing.v5.SecureLicense lic)
        {
            // The serial number goes to the server only in hashed form.
            string serialNumberHash = RequestSigning.RequestSigner.ComputeMd5Hex(lic.SerialNumber);
            using (var client = new ZalvoTra.GTORangeBuilder.Services.CountingServiceClient())
            {
                var request =
                    new ZalvoTra.GTORangeBuilder.Services.CheckLimitRequest() { ID = serialNumberHash };
                var services = new LeakBusterServicesManaged.LeakBusterServices();
                var key = services.GetKey3(); var key2 = services.GetKey2();
                // The signature is computed before the call and reused below to verify the reply.
                var signature = RequestSigning.RequestSigner.SignRequest(request, key, key2, false);

                // now get the response
                var rs = client.CheckLimits(request);
                // A reply that fails verification is treated as not allowed.
                if (!RequestSigning.RequestSigner.VerifyResponse(rs, signature, services.GetKey5()))
                {
                    // the server is not who they say they are
                    return false;
                }
                bool canContinue = rs.CheckResult;
                return canContinue;
            }
        }

        /// <summary>
        /// Returns the remaining trial uses for this machine, or 0 when the reply fails
        /// verification; virtual so a subclass can supply the count.
        /// </summary>
        protected virtual int GetTrialUseCount(bool readOnly)
        {
            var services = new LeakBusterServicesManaged.LeakBusterServices();
            var key = services.GetKey3();
            var key1 = services.GetKey1();
            bool isNewMachineID;
            // The out flag is true for a cached or saved ID and false for one just computed from
            // the machine profile hash.
            string id = GetMachineId(out isNewMachineID);
            var request =
                new ZalvoTra.GTORangeBuilder.Services.CheckLimitRequest()
                {
                    ID = id,
                    IsReadonly = readOnly
                };

            var signature = RequestSigning.RequestSigner.SignRequest(request, key, key1, isNewMachineID);

            // Only a freshly computed ID is written to disk, so later runs send the same ID.
            if (!isNewMachineID)
            {
                SetMachineId(request.ID);
            }

            // Cached once per process so GetMachineId returns it without reading the file again.
            if (string.IsNullOrEmpty(_theLastMachineIdRequest))
                _theLastMachineIdRequest = request.ID; 
            using (var client = new ZalvoTra.GTORangeBuilder.Services.TrialServiceClient())
            {
                var rs = client.CheckLimits(request);
                if (!RequestSigning.RequestSigner.VerifyUseLimitsResponse(rs, signature, services.GetKey4()))
                {
                    // the server is not who they say they are, ignore the request
                    return 0;
                }

                return rs.UseLimits;
            }
        }

        private string GetMachineId(out bool accept)
        {
            accept = true;
            // Order of preference: the cached ID, then the saved file, then a new profile hash.
            if (!string.IsNullOrEmpty(_theLastMachineIdRequest))
                return _theLastMachineIdRequest;
            string machineId = ReadSavedMachineID();
            if (string.IsNullOrEmpty(machineId))
            {
                machineId = DeployLX.Licensing.v5.MachineProfile.Profile.Hash;
                accept = false;
            }
            return machineId;
        }

        private string ReadSavedMachineID()
        {
            string path = GetSavedPath();
            if (!File.Exists(path))
            {
                return string.Empty;
            }
            return Localization.LocalizationManager.ReadEncryptedFile(path, Localization.LocalizationManager.EncryptionKey);
        }

        /// <summary>
        /// Creates the folder if needed, writes the ID encrypted and marks the file hidden and
        /// system; a failure is only logged, and the static cache still serves this process.
        /// </summary>
        private void SetMachineId(string machindID)
        {
            var savedPathString = GetSavedPath();
            DirectoryInfo info = new DirectoryInfo(Path.GetDirectoryName(savedPathString));
            try
            {
                if (!info.Exists)
                {
                    info.Create();
                }
                Localization.LocalizationManager.WriteEncryptedFile(savedPathString, machindID);
                System.IO.File.SetAttributes(savedPathString, FileAttributes.Hidden | FileAttributes.System);
            }
            catch (Exception ex)
            {
                CalleDor.Shell.Logger.Log(ex.ToString());
            }
        }

        /// <summary>
        /// Fixed location under the all-users application data folder, built from two string-table
        /// entries.
        /// </summary>
        private string GetSavedPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
             StringTable.StringTable.GetString2(6474),
             StringTable.StringTable.GetString2(6516));
        }
    }
}

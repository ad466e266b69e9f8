/*
 * Wraps the users service's password policy calls for the current user. Each method opens a
 * UsersServiceClient for a single request. It fills that request with the company code from
 * UserContext.CurrentUserContext and the marketplace and portal codes from CommonSettings.
 * ValidatePassword and GetPolicyInfo share one mapping from the response's numeric Message code to
 * a PasswordPolicyMessages sentence. GetPolicyDateLength turns the policy's validity period into
 * an expiry time.
 */
using System;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Users;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public class PasswordHelper
    {
        /// <summary>
        /// Asks the users service whether password meets the current policy and returns the
        /// service's Valid flag unchanged. message is filled even for a valid password. It reads
        /// PLValidationMessageA, then the required character count, then PLValidationMessageB, then
        /// the sentence chosen by the Message code.
        /// </summary>
        public static bool ValidatePassword(string password, out string message) 
        {
            bool isGoodPassword = false;

            // The client is disposed when the block ends, and exceptions from the service call are
            // not caught here.
            using (UsersServiceClient userPolicyClient = new UsersServiceClient())
            {
                PasswordPolicyValidatePasswordRequestMessage validatePasswordMessage = new PasswordPolicyValidatePasswordRequestMessage(UserContext.CurrentUserContext);
                validatePasswordMessage.Password = password;
                validatePasswordMessage.CompanyCode = UserContext.CurrentUserContext.GetCompanyCode();
                validatePasswordMessage.MarketplaceCode = CommonSettings.MarketPlaceName;
                validatePasswordMessage.PortalCode = CommonSettings.PortalCode;
                PasswordPolicyValidatePasswordResponseMessage passwordValidation = userPolicyClient.PasswordPolicyValidatePassword(validatePasswordMessage);

                isGoodPassword = passwordValidation.Valid;

                StringBuilder messageValidatePassword = new StringBuilder();

                messageValidatePassword.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageA.Value);
                messageValidatePassword.Append(passwordValidation.Characters);
                messageValidatePassword.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageB.Value);

                // Each of the seven listed codes appends one sentence, and any other code appends
                // nothing. GetPolicyInfo repeats this same table, so the two must change together.
                if (passwordValidation.Message == 111)
                {
                    messageValidatePassword.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageI.Value);
                }
                else if (passwordValidation.Message == 110)
                {
                    messageValidatePassword.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageF.Value);
                }
                else if (passwordValidation.Message == 101)
                {
                    messageValidatePassword.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageG.Value);
                }
                else if (passwordValidation.Message == 100)
                {
                    messageValidatePassword.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageC.Value);
                }
                else if (passwordValidation.Message == 11)
                {
                    messageValidatePassword.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageH.Value);					
                }
                else if (passwordValidation.Message == 10)
                {
                    messageValidatePassword.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageD.Value);
                }
                else if (passwordValidation.Message == 1)
                {
                    messageValidatePassword.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageE.Value);
                }

                message = messageValidatePassword.ToString();
            }

            return isGoodPassword;
        }

        /// <summary>
        /// Returns the policy's required character count as text, plus the sentence for its Message
        /// code, without the PLValidationMessageA and PLValidationMessageB framing that
        /// ValidatePassword adds. An unlisted code gives an empty passwordMessage.
        /// </summary>
        public static void GetPolicyInfo(out string passwordLength, out string passwordMessage) 
        {
            using (UsersServiceClient userPolicyClient = new UsersServiceClient())
            {
                PasswordPolicyGetPolicyRequestMessage passwordPolicyMessege = new PasswordPolicyGetPolicyRequestMessage(UserContext.CurrentUserContext);

                passwordPolicyMessege.CompanyCode = UserContext.CurrentUserContext.GetCompanyCode();
                passwordPolicyMessege.MarketplaceCode = CommonSettings.MarketPlaceName;
                passwordPolicyMessege.PortalCode = CommonSettings.PortalCode;
                PasswordPolicyGetPolicyResponseMessage passwordPolicy = userPolicyClient.PasswordPolicyGetPolicy(passwordPolicyMessege);

                StringBuilder tooltipPolicyMessage = new StringBuilder();

                if (passwordPolicy.Message == 111)
                {
                    tooltipPolicyMessage.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageI.Value);
                }
                else if (passwordPolicy.Message == 110)
                {
                    tooltipPolicyMessage.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageF.Value);
                }
                else if (passwordPolicy.Message == 101)
                {
                    tooltipPolicyMessage.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageG.Value);
                }
                else if (passwordPolicy.Message == 100)
                {
                    tooltipPolicyMessage.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageC.Value);
                }
                else if (passwordPolicy.Message == 11)
                {
                    tooltipPolicyMessage.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageH.Value);
                }
                else if (passwordPolicy.Message == 10)
                {
                    tooltipPolicyMessage.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageD.Value);
                }
                else if (passwordPolicy.Message == 1)
                {
                    tooltipPolicyMessage.Append(CommonLibrarySentences.PasswordPolicyMessages.PLValidationMessageE.Value);
                }

                passwordLength = passwordPolicy.Characters.ToString();
                passwordMessage = tooltipPolicyMessage.ToString();
            }
        }

        /// <summary>
        /// Works out when a password set now would expire: the current UTC time plus the policy's
        /// DateLength in the unit named by DateType. For example, Weeks with a DateLength of 2 adds
        /// 14 days. A DateType outside the four cases returns the current time unchanged. The
        /// result is never null despite the nullable return type.
        /// </summary>
        public static DateTime? GetPolicyDateLength() 
        {
            DateTime validUntilDate = DateTime.Now.ToUniversalTime();

            using (UsersServiceClient userPolicyClient = new UsersServiceClient())
            {
                PasswordPolicyGetPolicyRequestMessage passwordPolicyMessege = new PasswordPolicyGetPolicyRequestMessage(UserContext.CurrentUserContext);

                passwordPolicyMessege.CompanyCode = UserContext.CurrentUserContext.GetCompanyCode();
                passwordPolicyMessege.MarketplaceCode = CommonSettings.MarketPlaceName;
                passwordPolicyMessege.PortalCode = CommonSettings.PortalCode;
                PasswordPolicyGetPolicyResponseMessage passwordPolicy = userPolicyClient.PasswordPolicyGetPolicy(passwordPolicyMessege);


                switch (passwordPolicy.DateType)
                {
                    case ValidationPeriodDataContract.Days:
                        validUntilDate = validUntilDate.AddDays(Convert.ToDouble(passwordPolicy.DateLength));
                        break;
                    case ValidationPeriodDataContract.Weeks:
                        validUntilDate = validUntilDate.AddDays(Convert.ToDouble(passwordPolicy.DateLength * 7));
                        break;
                    case ValidationPeriodDataContract.Months:
                        // AddMonths keeps the day but clamps it to the month's last day, so 31
                        // January plus one month gives the last day of February.
                        validUntilDate = validUntilDate.AddMonths(passwordPolicy.DateLength);
                        break;
                    case ValidationPeriodDataContract.Years:
                        validUntilDate = validUntilDate.AddYears(passwordPolicy.DateLength);
                        break;
                }
            }
            return validUntilDate;
        }
    }
}

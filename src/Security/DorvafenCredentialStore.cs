/*
 * Process-wide static registry of partner credentials, accepted issuers and message types, held in
 * lists created once by the static constructor. Each Initialize overload replaces the contents of
 * the lists it is given and sets IsInitialized. The add, update and remove methods then change
 * CredentialList one entry at a time, keyed by entity number compared without regard to case.
 * Lookups return the first match or null, and adding a duplicate or changing a missing entity
 * throws ApplicationException.
 */
using System;
using System.Collections.Generic;

namespace Dorvafen.ScriptExchange.DataContracts.Security
{
    public static class DorvafenCredentialStore
    {
        /// <summary>
        /// Runs once before the class is first used, so all three lists exist and IsInitialized is
        /// false until an Initialize overload runs.
        /// </summary>
        static DorvafenCredentialStore()
        {
            ValidIssuerList = new List<string>();
            CredentialList = new List<DorvafenCredential>();
            MessageTypeList = new List<MessageType>();
            IsInitialized = false;
            CheckSum = "";

        }

        public static List<DorvafenCredential> CredentialList { get; set; }

        public static String CheckSum { get; set; }

        public static List<String> ValidIssuerList { get; set; }

        public static Boolean IsInitialized { get; set; }

        public static List<MessageType> MessageTypeList { get; set; }

        public static void Initialize(List<DorvafenCredential> credentiallist)
        {
            // Clear then AddRange keeps the same list object, so references taken earlier see the
            // new contents. ValidIssuerList and MessageTypeList keep whatever they held before.
            CredentialList.Clear();
            CredentialList.AddRange(credentiallist);
            IsInitialized = true;
        }

        public static void Initialize(List<DorvafenCredential> credentiallist, List<String> validissuerlist)
        {
            CredentialList.Clear();
            ValidIssuerList.Clear();
            CredentialList.AddRange(credentiallist);
            ValidIssuerList.AddRange(validissuerlist);
            IsInitialized = true;
        }

        public static void Initialize(List<DorvafenCredential> credentiallist, List<String> validissuerlist,
                                      List<MessageType> messagetypelist)
        {
            CredentialList.Clear();
            ValidIssuerList.Clear();
            MessageTypeList.Clear();
            CredentialList.AddRange(credentiallist);
            ValidIssuerList.AddRange(validissuerlist);
            MessageTypeList.AddRange(messagetypelist);
            IsInitialized = true;
        }

        public static void AddDorvafenCredential(DorvafenCredential erxcredential)
        {
            // Matching ignores case, so AB12 against an existing ab12 counts as a duplicate and
            // throws.
            DorvafenCredential errorerxcredential = FindDorvafenCredentialByEntityNumber(erxcredential.EntityNumber);
            if (errorerxcredential != null)
            {
                throw new ApplicationException(String.Format("Dorvafen Credentials for EntityID {0} already exists in the store.", erxcredential.EntityNumber));
            }
            CredentialList.Add(erxcredential);
        }

        public static void UpdateDorvafenCredential(DorvafenCredential erxcredential)
        {
            DorvafenCredential olderxcredential = FindDorvafenCredentialByEntityNumber(erxcredential.EntityNumber);
            if (olderxcredential != null)
            {
                // Removing first lets AddDorvafenCredential pass its duplicate check. The updated
                // credential moves to the end of the list instead of keeping its old position.
                RemoveDorvafenCredential(olderxcredential.EntityNumber);
                AddDorvafenCredential(erxcredential);
            }
            else
            {
                throw new ApplicationException(String.Format("Dorvafen Credentials for EntityID {0} does not exist in the store.", erxcredential.EntityNumber));
            }
        }

        /// <summary>
        /// Throws rather than ignoring an unknown entity number, so callers that only want to check
        /// first should use IsDorvafenCrendentialAvailable.
        /// </summary>
        public static void RemoveDorvafenCredential(String entitynumber)
        {
            DorvafenCredential erxcredential = FindDorvafenCredentialByEntityNumber(entitynumber);
            if (erxcredential != null)
            {
                CredentialList.Remove(erxcredential);
            }
            else
            {
                throw new ApplicationException(String.Format("Dorvafen Credentials for EntityID {0} does not exist in the store.", entitynumber));
            }
        }

        public static Boolean IsDorvafenCrendentialAvailable(String entitynumber)
        {
            return FindDorvafenCredentialByEntityNumber(entitynumber) != null;
        }

        public static DorvafenCredential FindDorvafenCredentialByEntityNumber(String entitynumber)
        {
            // ToLower on both sides makes the comparison case-insensitive under the current
            // culture. List.Find returns the first match, or null when none matches.
            return CredentialList.Find(item => item.EntityNumber.ToLower() == entitynumber.ToLower());
        }

        public static DorvafenCredential FindDorvafenCredentialByThumbPrint(String thumbprint)
        {
            // Thumbprints are compared the same way, so upper- and lower-case hex forms of one
            // thumbprint match.
            return CredentialList.Find(item => item.CertificateThumbprint.ToLower() == thumbprint.ToLower());
        }

        public static MessageType FindMessageType(string messagetypecode)
        {
            // Unlike the credential lookups, the type code must match exactly, including case.
            return MessageTypeList.Find
                (item => item.TypeCode == messagetypecode);
        }

        public static MessageType FindMessageType(string messagetypecode, ServiceProviderType providertype)
        {
            // Also requires the provider type to appear in the message type's
            // ServiceProviderTypes. The first entry meeting both tests is returned, or null.
            return MessageTypeList.Find
                (item => (item.TypeCode == messagetypecode) &&
                         (item.ServiceProviderTypes.Exists(item1 => item1 == providertype)));


        }
    }
}

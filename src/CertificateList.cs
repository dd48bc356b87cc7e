/*
 * Holds X.509 certificates keyed by a version string, with a second dictionary mapping the same
 * keys to thumbprints, and marks one version as current. Each constructor first reads the default
 * store name and location from app settings. Certificates are then either loaded by thumbprint
 * from that store, opened read-only, or added directly. AddCertificate replaces any existing entry
 * for a version, so both dictionaries keep the same keys.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;

namespace Dorvafen.ScriptExchange.DataContracts
{
    public class CertificateList
    {
        public StoreName DefaultStoreName { get; set; }
        public StoreLocation DefaultStoreLocation { get; set; }
        public String CurrentCertificateVersion { get; set; }
        public Dictionary<String, X509Certificate2> Certificates { get; set; }
        public Dictionary<String, String> Thumbprints { get; set; }

        public X509Certificate2 CurrentCertificate
        {
            // Throws KeyNotFoundException if CurrentCertificateVersion has no entry in
            // Certificates.
            get { return Certificates[CurrentCertificateVersion]; }
        }

        private void InitialiseComponents()
        {
            CurrentCertificateVersion = "";
            Certificates = new Dictionary<string, X509Certificate2>();
            Thumbprints = new Dictionary<string, string>();
            // Enum.Parse throws if the setting is missing or names no StoreName or StoreLocation
            // member, so bad configuration makes every constructor fail.
            DefaultStoreName =
                (StoreName) Enum.Parse(typeof (StoreName), ConfigurationManager.AppSettings["EncryptionCertificate.DefaultStoreName"]);
            DefaultStoreLocation =
                (StoreLocation)
                Enum.Parse(typeof (StoreLocation), ConfigurationManager.AppSettings["EncryptionCertificate.DefaultStoreLocation"]);

        }

        public CertificateList()
        {
            InitialiseComponents();
        }

        public CertificateList(string currentcertificateversion, string currentcertificatethumbprint)
            : this()
        {
            // The certificate is added before its version is made current, so CurrentCertificate
            // can resolve it once construction ends.
            AddCertificateByThumbprint(currentcertificateversion, currentcertificatethumbprint);
            CurrentCertificateVersion = currentcertificateversion;
        }

        public void AddCertificateByThumbprint(String certificateversion, String thumbprint)
        {
            AddCertificate(certificateversion, GetCertificate(thumbprint));
        }

        public void AddCertificate(String certificateversion, X509Certificate2 certificate)
        {
            // Removing first lets a repeated version overwrite its entry, since Dictionary.Add
            // throws on a duplicate key.
            if (Thumbprints.ContainsKey(certificateversion))
            {
                Thumbprints.Remove(certificateversion);
            }
            if (Certificates.ContainsKey(certificateversion))
            {
                Certificates.Remove(certificateversion);
            }
            Thumbprints.Add(certificateversion, certificate.Thumbprint);
            Certificates.Add(certificateversion, certificate);
        }

        private X509Certificate2 GetCertificate(String thumbprint)
        {
            X509Store store = GetCertificateStore();
            store.Open(OpenFlags.ReadOnly);
            // Searches with validOnly false, so expired or untrusted certificates still match. The
            // first match is returned, or null if none matches.
            X509Certificate2Collection certifcates = store.Certificates.Find(X509FindType.FindByThumbprint,
                                                                             thumbprint,
                                                                             false);
            if (certifcates.Count > 0)
            {
                return certifcates[0];
            }
            else
            {
                return null;
            }
        }

        private X509Store GetCertificateStore()
        {
            return new X509Store(DefaultStoreName, DefaultStoreLocation);
        }
    }
}

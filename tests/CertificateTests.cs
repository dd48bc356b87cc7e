/*
 * Tests certificate handling with freshly made self-signed certificates. The cases are: details
 * parsed from PEM text, details left unset when there is no raw data, certificates loaded by
 * thumbprint from the certificate list's default store, and a version added twice. SelfSigned
 * makes a P-256 ECDSA certificate valid from a day ago for a year and reloads it from its raw
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace Dorvafen.ScriptExchange.DataContracts.Tests
{
   public class CertificateTests
   {
      private static X509Certificate2 SelfSigned(string subject)
      {
         using (ECDsa key = ECDsa.Create(ECCurve.NamedCurves.nistP256))
         {
            CertificateRequest request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256);
            // Reloading from RawData gives a certificate without the private key and lets the
            // created one be disposed here.
            using (X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1)))
               return X509CertificateLoader.LoadCertificate(certificate.RawData);
         }
      }

      [Fact]
      public void CertificateDetailsAreReadFromPemText()
      {
         X509Certificate2 certificate = SelfSigned("CN=Dorvafen Test Provider");
         string pem = certificate.ExportCertificatePem();

         // The PEM text is passed in as the raw data, and RawDataBase64String must give back that
         // same text.
         CertificateInfo info = new CertificateInfo(pem);
         Assert.Equal(certificate.Thumbprint, info.Thumbprint);
         Assert.Equal("CN=Dorvafen Test Provider", info.Subject);
         Assert.Equal(certificate.SerialNumber, info.SerialNumber);
         Assert.Equal(certificate.NotBefore, info.EffectiveDate);
         Assert.Equal(certificate.NotAfter, info.ExpiryDate);
         Assert.Equal(pem, info.RawDataBase64String);

         // A provider builds its CertificateInfo from CertificateRawData.
         Assert.Equal(certificate.Thumbprint, new ServiceProvider() { CertificateRawData = pem }.CertificateInfo.Thumbprint);
      }

      [Fact]
      public void MissingRawDataLeavesTheDetailsUnset()
      {
         // The text N/A, an empty string and null all leave the details unset, with ExpiryDate at
         // DateTime.MinValue; a provider with no raw data has no CertificateInfo at all.
         foreach (string rawData in new[] { "N/A", "", null })
         {
            CertificateInfo info = new CertificateInfo(rawData);
            Assert.Null(info.Thumbprint);
            Assert.Null(info.Subject);
            Assert.Equal(DateTime.MinValue, info.ExpiryDate);
         }
         Assert.Null(new ServiceProvider().CertificateInfo);
      }

      [Fact]
      public void CertificatesAreLoadedByThumbprintFromTheConfiguredStore()
      {
         X509Certificate2 first = SelfSigned("CN=Encryption 1");
         X509Certificate2 second = SelfSigned("CN=Encryption 2");
         CertificateList configured = new CertificateList();
         // The store name and location come from a default-constructed list, so the certificates
         // go into the store the list reads from; the finally block removes them even when an
         // assertion fails.
         using (X509Store store = new X509Store(configured.DefaultStoreName, configured.DefaultStoreLocation))
         {
            store.Open(OpenFlags.ReadWrite);
            store.Add(first);
            store.Add(second);
            try
            {
               CertificateList list = new CertificateList("1", first.Thumbprint);
               Assert.Equal(first.Thumbprint, list.CurrentCertificate.Thumbprint);

               list.AddCertificateByThumbprint("2", second.Thumbprint);
               // Changing CurrentCertificateVersion switches CurrentCertificate, while the
               // thumbprint of version 1 stays listed.
               list.CurrentCertificateVersion = "2";
               Assert.Equal(second.Thumbprint, list.CurrentCertificate.Thumbprint);
               Assert.Equal(first.Thumbprint, list.Thumbprints["1"]);
            }
            finally
            {
               store.Remove(first);
               store.Remove(second);
            }
         }
      }

      [Fact]
      public void AddingAVersionAgainReplacesItInBothListsAndNoneIsCurrentAtFirst()
      {
         X509Certificate2 first = SelfSigned("CN=Encryption 1");
         X509Certificate2 second = SelfSigned("CN=Encryption 2");
         CertificateList list = new CertificateList();
         // With no version added, reading CurrentCertificate throws KeyNotFoundException.
         Assert.Throws<KeyNotFoundException>(() => list.CurrentCertificate);

         list.AddCertificate("1", first);
         // Adding the same version key again replaces the first certificate in both Certificates
         // and Thumbprints rather than throwing.
         list.AddCertificate("1", second);
         Assert.Same(second, Assert.Single(list.Certificates).Value);
         Assert.Equal(second.Thumbprint, Assert.Single(list.Thumbprints).Value);
      }
   }
}

/*
 * Tests CertificateUtility's store lookups and subject parsing on self-signed ECDSA certificates
 * made at run time. Subject builds a name whose CN starts with VALNELIO, with a party id in O, the
 * party name in OU, a user name in C, flags in L and, when given, a user id under the uid
 * attribute OID; Create signs it and can drop the private key. Most tests put certificates into a
 * private current-user store through WithStore and query that store. One uses the current user's
 * personal store, since GetOrganizationCertificate takes no store argument.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ValneLio.Core;
using Xunit;

namespace ValneLio.Tests
{
    public class CertificateUtilityTests
    {
        /// <summary>
        /// Validity starts a day back so the certificate is valid at once, and daysValid sets
        /// NotAfter, which the newest-wins test varies; without the private key, the certificate is
        /// reloaded from its raw bytes alone.
        /// </summary>
        private static X509Certificate2 Create(string subject, int daysValid = 30, bool withPrivateKey = true)
        {
            using (var key = ECDsa.Create(ECCurve.NamedCurves.nistP256))
            {
                var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256);
                var certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(daysValid));
                return withPrivateKey ? certificate : X509CertificateLoader.LoadCertificate(certificate.RawData);
            }
        }

        /// <summary>
        /// partyId defaults to a new Guid, so O always parses as one; for example Subject("ORG",
        /// "Acme", "appid:a") gives "CN=VALNELIO ORG, O=&lt;new guid&gt;, OU=Acme, C=jdoe,
        /// L=appid:a", with no uid part, so it is not a user certificate.
        /// </summary>
        private static string Subject(string name, string party, string l, Guid? userId = null, string userName = "jdoe", Guid? partyId = null)
        {
            var subject = $"CN=VALNELIO {name}, O={partyId ?? Guid.NewGuid()}, OU={party}, C={userName}, L={l}";
            return userId == null ? subject : subject + $", 0.9.2342.19200300.100.1.1={userId}";
        }

        // A store of its own under the current user, emptied after the test (the lookups reopen it read-only).
        private static void WithStore(Action<X509Store> test, params X509Certificate2[] certificates)
        {
            using (var store = new X509Store("ValneLioTests", StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                // The certificates are added before try, so cleanup covers every test run but not
                // a failed add.
                store.AddRange(new X509Certificate2Collection(certificates));
                try
                {
                    test(store);
                }
                finally
                {
                    // Reopened read-write before removal so cleanup works whatever mode the test
                    // left the store in; it removes everything in the store, not just the
                    // certificates added.
                    store.Open(OpenFlags.ReadWrite);
                    store.RemoveRange(store.Certificates);
                }
            }
        }

        [Fact]
        public void OrganizationUserCertificateIsFoundInTheCurrentUserStore()
        {
            // A party name with a fresh Guid in it matches no other certificate already in the
            // personal store.
            var party = "Party" + Guid.NewGuid().ToString("N");
            var organizationId = Guid.NewGuid();
            var userId = Guid.NewGuid();
            var certificate = Create(Subject("ORG " + party, party, "admin:1|appid:app7", userId, "jdoe", organizationId));
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
                try
                {
                    // The certificate has a uid part, so it qualifies when only user certificates
                    // are wanted.
                    var found = CertificateUtility.GetOrganizationCertificate(party, onlyUserCertificates: true);

                    Assert.Equal(certificate.Thumbprint, found.Thumbprint);
                    Assert.Equal(organizationId, found.GetOrganizationId());
                    Assert.Equal(party, CertificateUtility.GetOrganizationName(found));
                    Assert.Equal(userId, found.GetUserId());
                    Assert.Equal("jdoe", found.UserName());
                    Assert.True(found.IsAdminCertificate());
                    Assert.True(found.IsOrganizationAdminCertificate());
                    // L "admin:1|appid:app7" parses to admin true and appid "app7"; the absent
                    // appuid key comes back empty.
                    found.ParseCertificateLPart(out bool admin, out string appid, out string appuid);
                    Assert.True(admin);
                    Assert.Equal("app7", appid);
                    Assert.Equal("", appuid);
                }
                finally
                {
                    // Removed in finally, because this store is the user's real personal store.
                    store.Remove(certificate);
                }
            }
        }

        [Fact]
        public void PartnerMasterAndOrganizationRulesSelectTheirCertificates()
        {
            var organization = Create(Subject("ORG", "Acme", "appid:a"));
            var organizationUser = Create(Subject("ORG USER", "Acme", "appid:a", Guid.NewGuid(), "ann"));
            var partner = Create(Subject("PARTNER", "Reseller", "partner:1"));
            var partnerAdmin = Create(Subject("PARTNER ADMIN", "Reseller", "partner:1|admin:1", Guid.NewGuid(), "bob"));
            var master = Create(Subject("MASTER", CertificateUtility.MASTER_PARTYNAME, "master:1|admin:1", Guid.NewGuid(), "root"));
            // NOKEY shares Acme's OU but has no private key, and it never appears in any result
            // below, nor does the certificate whose CN does not start with VALNELIO.
            var noKey = Create(Subject("NOKEY", "Acme", "appid:a"), withPrivateKey: false);
            var foreign = Create("CN=OTHER VENDOR, O=x, OU=Acme");

            WithStore(store =>
            {
                Assert.True(partner.IsPartnerCertificate());
                Assert.True(partnerAdmin.IsPartnerAdminCertificate());
                Assert.True(master.IsMasterAdminCertificate());
                Assert.False(master.IsOrganizationCertificate());

                Assert.Equal(new[] { "VALNELIO ORG" }, Names(CertificateUtility.GetAllElranexCertificates(store, "Acme", onlyOrgCertificates: true)));
                // Party names match without regard to case ("acme" finds Acme), as do user names
                // further down ("BOB" finds bob).
                Assert.Equal(new[] { "VALNELIO ORG USER" }, Names(CertificateUtility.GetAllElranexCertificates(store, "acme", onlyUserCertificates: true)));
                Assert.Equal(new[] { "VALNELIO PARTNER" }, Names(CertificateUtility.GetAllElranexCertificates(store, onlyPartnerCertificates: true)));
                Assert.Equal(new[] { "VALNELIO PARTNER ADMIN" }, Names(CertificateUtility.GetAllElranexCertificates(store, onlyUserCertificates: true, onlyPartnerCertificates: true, onlyAdmin: true)));
                Assert.Equal(new[] { "VALNELIO MASTER" }, Names(CertificateUtility.GetAllElranexCertificates(store, CertificateUtility.MASTER_PARTYNAME, onlyUserCertificates: true, onlyMasterCertificates: true)));
                // A user name admits the user's certificate whatever onlyUserCertificates says.
                Assert.Equal(new[] { "VALNELIO PARTNER ADMIN" }, Names(CertificateUtility.GetAllElranexCertificates(store, userName: "BOB")));
                // A party with no certificates yields an empty list, not null.
                Assert.Empty(CertificateUtility.GetAllElranexCertificates(store, "Nobody"));
            }, organization, organizationUser, partner, partnerAdmin, master, noKey, foreign);
        }

        [Fact]
        public void NewestCertificateWinsPerName()
        {
            // Same CN and party name but different NotAfter; the newest one is added between the
            // other two, so neither first nor last position decides the pick.
            var older = Create(Subject("ORG", "Acme", "appid:a"), daysValid: 10);
            var newer = Create(Subject("ORG", "Acme", "appid:a"), daysValid: 400);
            var oldest = Create(Subject("ORG", "Acme", "appid:a"), daysValid: 5);

            WithStore(store =>
            {
                // One certificate per name comes back, the one valid for 400 days.
                var found = Assert.Single(CertificateUtility.GetAllElranexCertificates(store, "Acme"));
                Assert.Equal(newer.Thumbprint, found.Thumbprint);
            }, older, newer, oldest);
        }

        /// <summary>
        /// Certificates whose CNs look like the CA and endpoint names still give null from every
        /// service lookup.
        /// </summary>
        [Fact]
        public void ServiceCertificatesAreFoundOnlyByTheirThumbprint()
        {
            WithStore(store =>
            {
                Assert.Null(CertificateUtility.GetCACertificate(store));
                Assert.Null(CertificateUtility.GetCALegacyCertificate(store));
                Assert.Null(CertificateUtility.GetCloudCertificate(store));
                Assert.Null(CertificateUtility.GetEndPointCertificate(store));
            }, Create("CN=VALNELIO CA"), Create("CN=VALNELIO ENDPOINT"));
        }

        [Fact]
        public void PartyAndUserIdsMustBeGuids()
        {
            // Three failing shapes: no O and no uid, an O and uid that are not Guids, and both set
            // to Guid.Empty, which is rejected like a missing id.
            var missing = Create("CN=VALNELIO X, OU=Acme");
            var notGuid = Create("CN=VALNELIO X, O=Acme Ltd, OU=Acme, 0.9.2342.19200300.100.1.1=jdoe");
            var empty = Create($"CN=VALNELIO X, O={Guid.Empty}, OU=Acme, 0.9.2342.19200300.100.1.1={Guid.Empty}");

            foreach (var certificate in new[] { missing, notGuid, empty })
            {
                Assert.Throws<ArgumentException>(() => certificate.GetPartyId());
                Assert.Throws<ArgumentException>(() => certificate.GetUserId());
            }
            // IsUserCertificate depends on a uid part being present, not on it parsing as a Guid.
            Assert.False(missing.IsUserCertificate());
            Assert.True(notGuid.IsUserCertificate());
        }

        /// <summary>
        /// Maps certificates to their CN values; the compared arrays depend on order, but each
        /// expected array has one element.
        /// </summary>
        private static string[] Names(System.Collections.Generic.IList<X509Certificate2> certificates)
        {
            return certificates.Select(c => c.CN()).ToArray();
        }
    }
}

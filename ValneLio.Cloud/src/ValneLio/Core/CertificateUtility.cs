/*
 * Finds certificates in the personal (My) certificate stores and reads roles and identifiers out
 * of their subject names. Lookups by thumbprint return one fixed service certificate, trying the
 * current user's store first and the local machine's store only when nothing matched there; the
 * filtered search follows the same user-then-machine order. Classification rests on the subject
 * distinguished name: a CN prefix decides whether a certificate belongs to this system at all, a
 * UID-style attribute marks a user certificate, and key:value pairs packed into the L attribute
 * mark admin, master and partner roles. O, OU and C carry the party id, party name and user name,
 * all read through GetCertificateSubjectPart.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace ValneLio.Core
{
    public static class CertificateUtility
    {
        /// <summary>
        /// Thumbprint constants are uppercase, and callers uppercase the certificate thumbprint
        /// before comparing, so the match does not depend on case; the name prefixes are matched
        /// with StartsWith against the subject CN.
        /// </summary>
        public const string MOBICA_SERVICE_CERTNAME_LEGACY = "BRIRERIO RENVAVIA CA";
        public const string MOBICA_SERVICE_CERTTHUMBPRINT_LEGACY = "C603761CDA31EC8B483963083CF901D6E12AD9E3";
        public const string MOBICA_SERVICE_CERTNAME = "VALNELIO CA";
        public const string MOBICA_SERVICE_CERTTHUMBPRINT = "BCC79C22C160076028A9DE33F13B3492A52DEFFA";
        public const string MOBICLOUD_SERVICE_CERTNAME = "BRIRERIO RENVAVIA CLOUD";
        public const string MOBICLOUD_SERVICE_CERTTHUMBPRINT = "6F1F3ED408FDC3A9110D10D28712B96563443AA6";
        public const string MOBICLOUD_ENDPOINT_CERTNAME = "VALNELIO ENDPOINT";
        public const string MOBICLOUD_ENDPOINT_CERTTHUMBPRINT = "88F15D35BB94B586E02A21FBE97BFA5C7DFABA68";
        public const string MOBICLOUD_CLIENT_CERTNAMEPREFIX = "VALNELIO";
        public const string MOBICLOUD_CLIENT_CERTNAMEPREFIX_LEGACY = "BRIRERIO RENVAVIA";
        public const string MASTER_PARTYNAME = "BRIRERIO MASTER";

        /// <summary>
        /// Searches the current user's store and falls back to the local machine's store only when
        /// that search yields nothing, so results never mix both stores. Its defaults differ from
        /// the store overload: here only user certificates are wanted and legacy-prefixed
        /// certificates are included unless the caller says otherwise.
        /// </summary>
        public static IList<X509Certificate2> GetAllElranexCertificates(string partyName = null, bool onlyUserCertificates = true, 
            string userName = null, bool onlyAdmin = false, bool onlyOrgCertificates = false, 
            bool onlyPartnerCertificates = false, bool onlyMasterCertificates = false, bool includeLegacyCertificates = true)
        {
            var foundCertificates = new List<X509Certificate2>();
            X509Store certStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            certStore.Open(OpenFlags.ReadOnly);
            if (certStore.Certificates != null)
            {
                var certFound = GetAllElranexCertificates(certStore, partyName, onlyUserCertificates, userName, 
                    onlyAdmin, onlyOrgCertificates, onlyPartnerCertificates, onlyMasterCertificates, includeLegacyCertificates);
                if (certFound != null && certFound.Count > 0)
                {
                    foundCertificates.AddRange(certFound);
                }
                else
                {
                    // Reached only when the user store produced no match; a match in the user
                    // store means the machine store is never opened.
                    X509Store certStore2 = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                    certStore2.Open(OpenFlags.ReadOnly);
                    if (certStore2.Certificates != null)
                    {
                        var certFound2 = GetAllElranexCertificates(certStore2, partyName, onlyUserCertificates, userName, 
                            onlyAdmin, onlyOrgCertificates, onlyPartnerCertificates, onlyMasterCertificates, includeLegacyCertificates);
                        if (certFound2 != null && certFound2.Count > 0)
                        {
                            foundCertificates.AddRange(certFound2);
                        }
                    }
                    certStore2.Close();
                }
            }
            certStore.Close();
            return foundCertificates;
        }
        /// <summary>
        /// Scans one store and keeps certificates that carry a private key, have a known CN prefix,
        /// are not one of the fixed CA, cloud or endpoint certificates, and pass every requested
        /// filter. The store must already be open; this overload does not open or close it.
        /// </summary>
        public static IList<X509Certificate2> GetAllElranexCertificates(X509Store certStore, string partyName = null,
            bool onlyUserCertificates = false, string userName = null, bool onlyAdmin = false, 
            bool onlyOrgCertificates = false, bool onlyPartnerCertificates = false, bool onlyMasterCertificates = false, bool includeLegacyCertificates = false)
        {
            // Keyed by CN, so at most one certificate per CN survives and Values come back ordered
            // by CN, which decides which certificate the single-result getters below pick.
            var foundCerts = new SortedList<string, X509Certificate2>();
            foreach (X509Certificate2 cert in certStore.Certificates)
            {
                // Legacy-prefixed certificates are considered only when includeLegacyCertificates
                // is true.
                if (IsElranexCertificate(cert) || (includeLegacyCertificates && IsElranexLegacyCertificate(cert)))
                {
                    if (cert.HasPrivateKey)
                    {
                        // The fixed service certificates can share a CN prefix with client
                        // certificates, so they are excluded by thumbprint here.
                        var invalidCertType = IsElranexCACertificate(cert) || IsEndPointCertificate(cert) || IsElranexCALegacyCertificate(cert) || IsElranexCloudCertificate(cert);
                        // With no userName every certificate passes; otherwise the C attribute
                        // must equal it, ignoring case.
                        var isUserName = string.IsNullOrEmpty(userName) ? true : C(cert).Equals(userName, StringComparison.InvariantCultureIgnoreCase);
                        // A matching userName overrides the user/non-user choice: with
                        // onlyUserCertificates false, a user certificate is normally rejected, but
                        // it passes when userName was given and equals its C attribute.
                        var validUser = (onlyUserCertificates ? IsUserCertificate(cert) : !IsUserCertificate(cert)) || (!string.IsNullOrEmpty(userName) & isUserName);
                        var validAdmin = onlyAdmin ? IsAdminCertificate(cert) : true;
                        var validOrg = onlyOrgCertificates ? IsOrganizationCertificate(cert) : true;
                        var validPrtn = onlyPartnerCertificates ? (IsPartnerCertificate(cert) || IsPartnerUserCertificate(cert)) : true;
                        var validMstr = onlyMasterCertificates ? IsMasterCertificate(cert) : true;
                        // partyName is compared with the OU attribute, ignoring case; null or
                        // empty disables this filter.
                        var validParty = string.IsNullOrEmpty(partyName) ? true : OU(cert).Equals(partyName, StringComparison.InvariantCultureIgnoreCase);
                        if (!invalidCertType && validUser && validAdmin && validOrg && validPrtn && validMstr && isUserName && validParty)
                        {
                            var certName = CN(cert);
                            // When two certificates share a CN, the one with the later NotAfter
                            // replaces the earlier, so a renewed certificate wins over the one it
                            // replaced.
                            if (!foundCerts.ContainsKey(certName))
                            {
                                foundCerts.Add(CN(cert), cert);
                            }
                            else
                            {
                                X509Certificate2 certFound = foundCerts[certName];
                                if (cert.NotAfter > certFound.NotAfter)
                                {
                                    foundCerts.Remove(certName);
                                    foundCerts.Add(certName, cert);
                                }
                            }
                        }
                    }
                }
            }
            return foundCerts.Values;
        }

        /// <summary>
        /// Returns the first match of an organization-only search by name in OU, or null when none
        /// matched; with several CNs, the one sorting first is returned.
        /// </summary>
        public static X509Certificate2 GetOrganizationCertificate(string organisationName, bool onlyUserCertificates = false, string userName = null, bool onlyAdmin = false)
        {
            X509Certificate2 clientCertificate = null;
            var allCerts = CertificateUtility.GetAllElranexCertificates(organisationName, onlyUserCertificates, userName, onlyAdmin, true, false, false, true);            
            foreach (var cert in allCerts)
            {
                clientCertificate = cert;
                break;
            }
            return clientCertificate;
        }
        /// <summary>
        /// Throws ArgumentException through GetPartyId when O is empty, not a Guid, or Guid.Empty.
        /// </summary>
        public static Guid GetOrganizationId(this X509Certificate2 clientCertificate)
        {
            return GetPartyId(clientCertificate);
        }
        public static string GetOrganizationName(X509Certificate2 clientCertificate)
        {
            return PartyName(clientCertificate);
        }
        /// <summary>
        /// Same as the organization lookup but filters to partner and partner-user certificates
        /// instead.
        /// </summary>
        public static X509Certificate2 GetPartnerCertificate(string partnerName, bool onlyUserCertificates = false, string userName = null, bool onlyAdmin = false)
        {
            X509Certificate2 clientCertificate = null;
            var allCerts = CertificateUtility.GetAllElranexCertificates(partnerName, onlyUserCertificates, userName, onlyAdmin, false, true, false, true);
            foreach (var cert in allCerts)
            {
                clientCertificate = cert;
                break;
            }
            return clientCertificate;
        }
        public static Guid GetPartnerId(this X509Certificate2 clientCertificate)
        {
            return GetPartyId(clientCertificate);
        }
        public static string GetPartnerName(X509Certificate2 clientCertificate)
        {
            return PartyName(clientCertificate);
        }
        /// <summary>
        /// Limits the search to master certificates whose OU equals MASTER_PARTYNAME, optionally
        /// narrowed to one user name.
        /// </summary>
        public static X509Certificate2 GetMasterCertificate(string userName, bool onlyUserCertificates = false, bool onlyAdmin = false)
        {
            X509Certificate2 clientCertificate = null;
            var allCerts = CertificateUtility.GetAllElranexCertificates(MASTER_PARTYNAME, onlyUserCertificates, userName, onlyAdmin, false, false, true, true);
            foreach (var cert in allCerts)
            {
                clientCertificate = cert;
                break;
            }
            return clientCertificate;
        }
        /// <summary>
        /// Tries the current user's store and then the local machine's; null when neither holds the
        /// endpoint thumbprint.
        /// </summary>
        public static X509Certificate2 GetEndPointCertificate()
        {
            X509Certificate2 serverCertificate = GetEndPointCertificate(new X509Store(StoreName.My, StoreLocation.CurrentUser));
            if (serverCertificate == null)
            {
                serverCertificate = GetEndPointCertificate(new X509Store(StoreName.My, StoreLocation.LocalMachine));
            }
            return serverCertificate;
        }
        /// <summary>
        /// Opens the given store read-only itself and returns the first certificate whose
        /// uppercased thumbprint equals the endpoint constant.
        /// </summary>
        public static X509Certificate2 GetEndPointCertificate(X509Store certStore)
        {
            X509Certificate2 serverCertificate = null;
            certStore.Open(OpenFlags.ReadOnly);
            foreach (X509Certificate2 cert in certStore.Certificates)
            {
                if (cert.Thumbprint.ToUpper() == MOBICLOUD_ENDPOINT_CERTTHUMBPRINT)
                {
                    serverCertificate = cert;
                    break;
                }
            }
            return serverCertificate;
        }
        /// <summary>
        /// Same user-then-machine lookup as the endpoint certificate, keyed on the cloud service
        /// thumbprint.
        /// </summary>
        public static X509Certificate2 GetCloudCertificate()
        {
            X509Certificate2 serverCertificate = GetCloudCertificate(new X509Store(StoreName.My, StoreLocation.CurrentUser));
            if (serverCertificate == null)
            {
                serverCertificate = GetCloudCertificate(new X509Store(StoreName.My, StoreLocation.LocalMachine));
            }
            return serverCertificate;
        }
        public static X509Certificate2 GetCloudCertificate(X509Store certStore)
        {
            X509Certificate2 serverCertificate = null;
            certStore.Open(OpenFlags.ReadOnly);
            foreach (X509Certificate2 cert in certStore.Certificates)
            {
                if (cert.Thumbprint.ToUpper() == MOBICLOUD_SERVICE_CERTTHUMBPRINT)
                {
                    serverCertificate = cert;
                    break;
                }
            }
            return serverCertificate;
        }
        /// <summary>
        /// Same lookup pattern for the current CA thumbprint.
        /// </summary>
        public static X509Certificate2 GetCACertificate()
        {
            X509Certificate2 serverCertificate = GetCACertificate(new X509Store(StoreName.My, StoreLocation.CurrentUser));
            if (serverCertificate == null)
            {
                serverCertificate = GetCACertificate(new X509Store(StoreName.My, StoreLocation.LocalMachine));
            }
            return serverCertificate;
        }
        public static X509Certificate2 GetCACertificate(X509Store certStore)
        {
            X509Certificate2 serverCertificate = null;
            certStore.Open(OpenFlags.ReadOnly);
            foreach (X509Certificate2 cert in certStore.Certificates)
            {
                if (cert.Thumbprint.ToUpper() == MOBICA_SERVICE_CERTTHUMBPRINT)
                {
                    serverCertificate = cert;
                    break;
                }
            }
            return serverCertificate;
        }
        /// <summary>
        /// Same lookup pattern for the legacy CA thumbprint.
        /// </summary>
        public static X509Certificate2 GetCALegacyCertificate()
        {
            X509Certificate2 serverCertificate = GetCALegacyCertificate(new X509Store(StoreName.My, StoreLocation.CurrentUser));
            if (serverCertificate == null)
            {
                serverCertificate = GetCALegacyCertificate(new X509Store(StoreName.My, StoreLocation.LocalMachine));
            }
            return serverCertificate;
        }
        public static X509Certificate2 GetCALegacyCertificate(X509Store certStore)
        {
            X509Certificate2 serverCertificate = null;
            certStore.Open(OpenFlags.ReadOnly);
            foreach (X509Certificate2 cert in certStore.Certificates)
            {
                if (cert.Thumbprint.ToUpper() == MOBICA_SERVICE_CERTTHUMBPRINT_LEGACY)
                {
                    serverCertificate = cert;
                    break;
                }
            }
            return serverCertificate;
        }

        /// <summary>
        /// Compares the whole Issuer string, so an issuer with any RDN beyond the single CN will
        /// not match.
        /// </summary>
        public static bool IsElranexCAIssued(this X509Certificate2 clientCertificate)
        {
            return (clientCertificate.Issuer.Equals("CN=" + MOBICA_SERVICE_CERTNAME, StringComparison.InvariantCultureIgnoreCase));
        }
        public static bool IsElranexCALegacyIssued(this X509Certificate2 clientCertificate)
        {          
            return (clientCertificate.Issuer.Equals("CN=" + MOBICA_SERVICE_CERTNAME_LEGACY, StringComparison.InvariantCultureIgnoreCase));
        }
        /// <summary>
        /// A certificate counts as a user certificate when any of the UID prefixes tried by UID has
        /// a non-empty value.
        /// </summary>
        public static bool IsUserCertificate(this X509Certificate2 clientCertificate)
        {
            return (!string.IsNullOrEmpty(UID(clientCertificate)));
        }
        /// <summary>
        /// Needs both admin:1 in the L attribute and a UID; an admin flag on a certificate without
        /// a UID does not count.
        /// </summary>
        public static bool IsAdminCertificate(this X509Certificate2 clientCertificate)
        {
            return (GetCertificateLPart(clientCertificate, "admin") == "1" && IsUserCertificate(clientCertificate));
        }
        public static bool IsMasterCertificate(this X509Certificate2 clientCertificate)
        {
            return (GetCertificateLPart(clientCertificate, "master") == "1" && IsUserCertificate(clientCertificate));
        }
        public static bool IsMasterAdminCertificate(this X509Certificate2 clientCertificate)
        {
            return (IsMasterCertificate(clientCertificate) && IsAdminCertificate(clientCertificate));
        }
        /// <summary>
        /// Partner certificates have any non-empty partner value in L and no UID; the same
        /// certificate with a UID is a partner-user certificate instead, so the two never both
        /// hold.
        /// </summary>
        public static bool IsPartnerCertificate(this X509Certificate2 clientCertificate)
        {
            return (!string.IsNullOrEmpty(GetCertificateLPart(clientCertificate, "partner")) && !IsUserCertificate(clientCertificate));
        }
        public static bool IsPartnerUserCertificate(this X509Certificate2 clientCertificate)
        {
            return (!string.IsNullOrEmpty(GetCertificateLPart(clientCertificate, "partner")) && IsUserCertificate(clientCertificate));
        }
        public static bool IsPartnerAdminCertificate(this X509Certificate2 clientCertificate)
        {
            return (IsPartnerUserCertificate(clientCertificate) && IsAdminCertificate(clientCertificate));
        }
        /// <summary>
        /// Anything that is neither partner nor partner user nor master counts as an organization
        /// certificate. Master here means master:1 plus a UID, so a certificate without a UID that
        /// carries master:1 still counts.
        /// </summary>
        public static bool IsOrganizationCertificate(this X509Certificate2 clientCertificate)
        {
            return (!IsPartnerCertificate(clientCertificate) && !IsPartnerUserCertificate(clientCertificate) && !IsMasterCertificate(clientCertificate));
        }
        /// <summary>
        /// Stricter than IsOrganizationCertificate: any value for master or partner in L
        /// disqualifies it, and a UID is required.
        /// </summary>
        public static bool IsOrganizationUserCertificate(this X509Certificate2 clientCertificate)
        {
            return (string.IsNullOrEmpty(GetCertificateLPart(clientCertificate, "master")) && 
                string.IsNullOrEmpty(GetCertificateLPart(clientCertificate, "partner")) 
                && IsUserCertificate(clientCertificate));
        }
        public static bool IsOrganizationAdminCertificate(this X509Certificate2 clientCertificate)
        {
            return (IsOrganizationUserCertificate(clientCertificate) && IsAdminCertificate(clientCertificate));
        }
        /// <summary>
        /// Compares thumbprints ignoring case, so no uppercasing is needed here.
        /// </summary>
        public static bool IsEndPointCertificate(this X509Certificate2 clientCertificate)
        {
            return (clientCertificate.Thumbprint.Equals(MOBICLOUD_ENDPOINT_CERTTHUMBPRINT, StringComparison.InvariantCultureIgnoreCase));
        }
        public static bool IsElranexCALegacyCertificate(this X509Certificate2 clientCertificate)
        {
            return (clientCertificate.Thumbprint.ToUpper().Equals(MOBICA_SERVICE_CERTTHUMBPRINT_LEGACY, StringComparison.InvariantCultureIgnoreCase));
        }
        public static bool IsElranexCACertificate(this X509Certificate2 clientCertificate)
        {
            return (clientCertificate.Thumbprint.ToUpper().Equals(MOBICA_SERVICE_CERTTHUMBPRINT, StringComparison.InvariantCultureIgnoreCase));
        }
        public static bool IsElranexCloudCertificate(this X509Certificate2 clientCertificate)
        {
            return (clientCertificate.Thumbprint.ToUpper().Equals(MOBICLOUD_SERVICE_CERTTHUMBPRINT, StringComparison.InvariantCultureIgnoreCase));
        }
        /// <summary>
        /// CN prefix test ignoring case; a certificate without a CN gets an empty string and never
        /// matches.
        /// </summary>
        public static bool IsElranexCertificate(this X509Certificate2 clientCertificate)
        {
            return (CN(clientCertificate).StartsWith(MOBICLOUD_CLIENT_CERTNAMEPREFIX, StringComparison.InvariantCultureIgnoreCase));
        }
        public static bool IsElranexLegacyCertificate(this X509Certificate2 clientCertificate)
        {
            return (CN(clientCertificate).StartsWith(MOBICLOUD_CLIENT_CERTNAMEPREFIX_LEGACY, StringComparison.InvariantCultureIgnoreCase));
        }

        // accessors to X500DistinguishedName Information
        public static string GetCertificateSubjectPart(this X509Certificate2 clientCertificate, string subjectPrefix)
        {
            // Splits the subject on commas and returns the rest of the first trimmed part that
            // starts with the prefix, or an empty string. The prefix test is case-sensitive, and a
            // value that itself contains a comma is cut at that comma. For example, a subject
            // "CN=X, OU=Sales, O=abc" with prefix "OU=" returns "Sales".
            var dn = clientCertificate.Subject;
            var subjectPart = string.Empty;
            foreach (var part in dn.Split(','))
            {
                var partItem = part.Trim();
                if (partItem.StartsWith(subjectPrefix))
                {
                    subjectPart = partItem.Substring(subjectPrefix.Length);
                    break;
                }
            }
            return subjectPart;            
        }
        /// <summary>
        /// Reads the L attribute as pipe-separated key:value pairs and returns the first value
        /// whose key matches, ignoring case. Example: L=admin:1|master:1 with key "master" returns
        /// "1". A pair with an empty value such as "admin:" splits into one item and is skipped,
        /// and a value with a colon keeps only its first segment.
        /// </summary>
        public static string GetCertificateLPart(this X509Certificate2 certificate, string key)
        {
            var value = string.Empty;
            var extensions = GetCertificateSubjectPart(certificate, "L=");
            if (!string.IsNullOrEmpty(extensions))
            {                
                var extensionsArray = extensions.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                if (extensionsArray.Length > 0) {
                    foreach (var part in extensionsArray)
                    {
                        var pairArr = part.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                        if (pairArr != null && pairArr.Length >= 2 && pairArr[0].Equals(key, StringComparison.InvariantCultureIgnoreCase)) {
                            value = pairArr[1];
                            break;
                        }
                    }
                }
            }
            return value;
        }
        /// <summary>
        /// Parses the same L pairs as GetCertificateLPart but compares keys with case; it does not
        /// stop early, so a repeated appid or appuid key keeps the last value, while admin becomes
        /// true once any admin:1 pair is seen.
        /// </summary>
        public static void ParseCertificateLPart(this X509Certificate2 certificate, out bool admin, out string appid, out string appuid)
        {
            admin = false;
            appid = string.Empty;
            appuid = string.Empty;
            var extensions = GetCertificateSubjectPart(certificate, "L=");
            if (!string.IsNullOrEmpty(extensions))
            {
                var extensionsArray = extensions.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                if (extensionsArray.Length > 0)
                {
                    foreach (var part in extensionsArray)
                    {
                        var pairArr = part.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                        if (pairArr != null && pairArr.Length >= 2)
                        {
                            if (pairArr[0] == "admin" && pairArr[1] == "1")
                            {
                                admin = true;
                            }
                            if (pairArr[0] == "appid")
                            {
                                appid = pairArr[1];
                            }
                            if (pairArr[0] == "appuid")
                            {
                                appuid = pairArr[1];
                            }
                        }
                    }
                }
            }
        }
        public static string O(this X509Certificate2 clientCertificate)
        {
            return GetCertificateSubjectPart(clientCertificate, "O=");
        }
        public static string OU(this X509Certificate2 clientCertificate)
        {
            return GetCertificateSubjectPart(clientCertificate, "OU=");
        }
        public static string C(this X509Certificate2 clientCertificate)
        {
            return GetCertificateSubjectPart(clientCertificate, "C=");
        }
        public static string CN(this X509Certificate2 clientCertificate)
        {
            return GetCertificateSubjectPart(clientCertificate, "CN=");
        }
        /// <summary>
        /// Tries four subject prefixes in order and returns the first non-empty value, because the
        /// same attribute can be rendered under different labels in the subject string.
        /// </summary>
        public static string UID(this X509Certificate2 clientCertificate)
        {
            var uid = GetCertificateSubjectPart(clientCertificate, "OID.0.9.2342.19200300.100.1.1=");
            if (string.IsNullOrEmpty(uid))
            {
                uid = GetCertificateSubjectPart(clientCertificate, "0.9.2342.19200300.100.1.1=");
            }
            if (string.IsNullOrEmpty(uid))
            {
                uid = GetCertificateSubjectPart(clientCertificate, "UID=");
            }
            if (string.IsNullOrEmpty(uid))
            {
                uid = GetCertificateSubjectPart(clientCertificate, "userId=");
            }
            return uid;
        }
        /// <summary>
        /// Throws ArgumentException for an empty UID, a value that does not parse as a Guid, or
        /// Guid.Empty, so a returned id is always a real Guid.
        /// </summary>
        public static Guid GetUserId(this X509Certificate2 clientCertificate)
        {
            var userId = UserId(clientCertificate);
            if(string.IsNullOrEmpty(userId))
            {
                throw new ArgumentException("Invalid User Id provided");
            }
            Guid id = Guid.Empty;            
            if (!Guid.TryParse(userId, out id))
            {
                throw new ArgumentException("Invalid User Id format");
            }
            if (id == Guid.Empty)
            {
                throw new ArgumentException("Empty User Id provided");
            }
            return id;
        }
        public static string UserId(this X509Certificate2 clientCertificate)
        {
            return UID(clientCertificate);
        }
        /// <summary>
        /// The user name is read from the C attribute, the same one the userName filter in the
        /// search compares against.
        /// </summary>
        public static string UserName(this X509Certificate2 clientCertificate)
        {
            return C(clientCertificate);
        }
        /// <summary>
        /// PartyId reads O and PartyName reads OU; the Guid form follows in GetPartyId.
        /// </summary>
        public static string PartyId(this X509Certificate2 clientCertificate)
        {
            return O(clientCertificate);
        }
        public static string PartyName(this X509Certificate2 clientCertificate)
        {
            return OU(clientCertificate);
        }
        /// <summary>
        /// Same three ArgumentException checks as GetUserId, applied to the O attribute.
        /// </summary>
        public static Guid GetPartyId(this X509Certificate2 clientCertificate)
        {
            var partyId = PartyId(clientCertificate);
            if (string.IsNullOrEmpty(partyId))
            {
                throw new ArgumentException("Invalid Party Id provided");
            }
            Guid id = Guid.Empty;
            if (!Guid.TryParse(partyId, out id))
            {
                throw new ArgumentException("Invalid Party Id format");
            }
            if (id == Guid.Empty)
            {
                throw new ArgumentException("Empty Party Id provided");
            }
            return id;
        }    
    }
}

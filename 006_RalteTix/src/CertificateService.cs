/*
 * Finds X.509 certificates in the current user's store or in .cer files in a folder, and signs,
 * verifies, encrypts and decrypts bytes and files as CMS/PKCS #7 messages. Every lookup loads a
 * collection through ReadStoreCertificates or ReadCertificatesFromFolder, scans it in order and
 * returns the first certificate whose issuer and subject (or serial) match, or null. The lookups
 * differ only in how strictly the names must agree: exact text, no case or accents, or no spaces
 * with reversed component order. The single-certificate file operations wrap their certificate in
 * a one-element array and delegate to the multi-certificate versions. Those versions read the
 * whole input file into memory, overwrite the output with File.Create and report failure as false
 * plus an error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Pkcs;
using System.IO;

using System.Web;

using RalteTix.Properties;
using System.Security.Cryptography;

internal sealed partial class CertificateService
{ 
    /// <summary>Where a certificate is read from: a file or the user's store.</summary>
    public enum CertificateSource
    {
        /// <summary>
        /// File selects the .cer files of a folder through ReadCertificatesFromFolder; Store
        /// selects the current user's store through OpenCurrentUserStore;
        /// FindCertificateInLocationByNames returns null for any other value.
        /// </summary>
        File,
        Store
    }

    /// <summary>The content encryption algorithm of an enveloped message.</summary>
    public enum EncryptionKeySize
    {
        /// <summary>
        /// The value chooses how EncryptFileForRecipients sets up the content cipher, not a key
        /// size: Diffie_Hellman keeps the default algorithm and RC2 switches to the RC2 OID, both
        /// at 128 bits.
        /// </summary>
        Diffie_Hellman,
        RC2
    }

    /// <summary>Algorithm identifiers (OIDs) for enveloped messages: ESDH key agreement and RC2-CBC.</summary>
    internal static class Constants
    {
        public const string CERT_DIFFIE_HELLMAN_ALG_OID = "1.2.840.113549.1.9.16.3.5";
        /// <summary>
        /// EncryptFileForRecipients assigns this OID to the content encryption algorithm when RC2
        /// is requested.
        /// </summary>
        public const string CERT_RC2128bit_ALG_OID = "1.2.840.113549.3.2";
    }

    /// <summary>
    /// The class keeps no state; all other members are static, so an instance is not needed to call
    /// them.
    /// </summary>
    public CertificateService()
    { 

    }

    /// <summary>
    /// Returns the enum member's name as text; RunSelfTest only prints it, and OpenCurrentUserStore
    /// does not use it.
    /// </summary>
    public static string GetStoreName()
    {
        return StoreName.My.ToString();
    }

    public static X509Store OpenCurrentUserStore()
    {
        // The store is built without a name, so the default personal store of the current user is
        // used; it comes back unopened, and ReadStoreCertificates opens and closes it.
        return new X509Store(StoreLocation.CurrentUser);
    }

    /// <summary>
    /// A null store gives null, not an empty collection, so callers that iterate the result need a
    /// non-null store.
    /// </summary>
    public static X509CertificateCollection ReadStoreCertificates(X509Store store)
    {
        if (store == null)
            return null;

        X509CertificateCollection certCollection = new X509CertificateCollection();
        
        try
        {
            store.Open(OpenFlags.ReadOnly);

            // The collection is read while the store is open; the finally block then closes the
            // store both on success and when Open throws.
            return store.Certificates;
        }
        finally
        {
            store.Close();
        }
    }

    /// <summary>
    /// Only files ending in .cer directly inside the folder are loaded; subfolders are not
    /// searched.
    /// </summary>
    public static X509CertificateCollection ReadCertificatesFromFolder(string filePath)
    {
        // GetFiles sits outside the try, so a missing or unreadable folder throws to the caller
        // instead of giving an empty result.
        string[] mFiles = Directory.GetFiles(filePath, "*.cer");
        X509CertificateCollection coll = new X509CertificateCollection();

        foreach (string file in mFiles)
        {
            X509Certificate2 mCert = null;


            try
            {
                mCert = new X509Certificate2(file);
                coll.Add(mCert);
            }
            catch (Exception)
            {
                // A file that cannot be parsed as a certificate is skipped, so the collection may
                // be empty or hold fewer entries than there are files.
                continue;
            }
        
        }
        return coll;
    }

    /// <summary>
    /// Issuer and Subject must match as exact, case-sensitive strings; serial numbers are not
    /// compared, so of two certificates with the same names the first one enumerated wins.
    /// </summary>
    public static X509Certificate2 FindCertificateInFolder(X509Certificate2 certificate, string filePath)
    {
        X509CertificateCollection certs = ReadCertificatesFromFolder(filePath);

        foreach (X509Certificate2 c in certs)
        {
            if (c.Issuer == certificate.Issuer &&
                c.Subject == certificate.Subject)
            {
                return c;
            }
        }

        return null;
    }

    /// <summary>
    /// Reverses the order of the comma-separated components of a distinguished name, keeping commas
    /// inside double-quoted values. For "CN=A, O=\"B, C\", C=ES" the first pass gives "CN=A,
    /// O=\"B{} C\", C=ES". The split then yields "CN=A", " O=\"B{} C\"" and " C=ES", which are
    /// joined backwards and trimmed into "C=ES,  O=\"B, C\", CN=A". The leading spaces kept by each
    /// piece are why callers strip spaces before comparing.
    /// </summary>
    public static string ReverseDnComponents(string subject)
    {
        string charToReplace = "{}";
        string cad = string.Empty;
        bool inQuotes = false;
        for (int i = 0; i < subject.Length; ++i)
        {
            // Each double quote toggles the in-quotes state, so a value opened by one quote ends
            // at the next one.
            if (subject[i] == '\"' &&
                !inQuotes)
            {
                inQuotes = true;
            }
            else if (subject[i] == '\"')
            {
                if (inQuotes)
                    inQuotes = false;
            }

            // A comma inside quotes is written as the "{}" placeholder so that the split below
            // does not cut the quoted value; the placeholder becomes a comma again when the pieces
            // are joined.
            if (subject[i] == ',' &&
                inQuotes != false)
            {
                cad += charToReplace;
                continue;
            }

            cad += subject[i];
        }
        // SubjectParse
        string[] vec = cad.Split(',');
        StringBuilder parseResult = new StringBuilder(200);
        for (int j = vec.Length - 1; j >= 0; --j)
        {
            parseResult.Append(vec[j].Replace(charToReplace, ","));
            parseResult.Append(", ");
        }

        // Removes the ", " appended after the last component. An empty subject splits into one
        // empty piece, so the builder holds only ", " and the result is an empty string.
        if (parseResult.Length > 1)
            parseResult.Remove(parseResult.Length - 2, 2);

        return parseResult.ToString().Trim();
    }

    /// <summary>
    /// Uses the same exact issuer-and-subject test as FindCertificateInFolder;
    /// FindCertificateFromClientCertificate goes through this method.
    /// </summary>
    public static X509Certificate2 FindMatchingCertificateInFolder(X509Certificate2 certificate, string filePath)
    {
        X509CertificateCollection folderCerts = ReadCertificatesFromFolder(filePath);

        foreach (X509Certificate2 candidate in folderCerts)
        {
            if (candidate.Issuer == certificate.Issuer &&
                candidate.Subject == certificate.Subject)
            {
                return candidate;
            }
        }

        return null;
    }

    /// <summary>
    /// The store must not be null, because a null store makes ReadStoreCertificates return null and
    /// the loop needs a collection.
    /// </summary>
    public static X509Certificate2 FindCertificateInStore(
        X509Certificate2 certificate, 
        X509Store store)
    {
        X509CertificateCollection certs = ReadStoreCertificates(store);

        foreach (X509Certificate2 c in certs)
        {
            if (c.Issuer == certificate.Issuer &&
                c.Subject == certificate.Subject)
            {
                return c;
            }
        }

        return null;
    }

    /// <summary>
    /// GetSerialNumberString returns the serial as hexadecimal text, so the serial argument must be
    /// given in the same hexadecimal form, and the issuer must match exactly.
    /// </summary>
    public static X509Certificate2 FindCertificateByIssuerAndSerial(
        string issuer,
        string serial)
    {
        X509CertificateCollection certcoll = ReadStoreCertificates(OpenCurrentUserStore());
        foreach (X509Certificate2 cert in certcoll)
        {
            if (cert.Issuer == issuer && cert.GetSerialNumberString() == serial)
            {
                return cert;
            }
        }

        return null;
    }

    /// <summary>
    /// Matches like FindCertificateInStore, but each call opens a new current-user store instead of
    /// taking one from the caller.
    /// </summary>
    public static X509Certificate2 FindCertificateInPersonalStore(
        X509Certificate2 certificate)
    {
        X509CertificateCollection certcoll = ReadStoreCertificates(OpenCurrentUserStore());
        foreach (X509Certificate2 cert in certcoll)
        {
            if (cert.Issuer == certificate.Issuer && cert.Subject == certificate.Subject)
            {
                return cert;
            }
        }

        return null;
    }


    public static X509Certificate2 FindCertificateInFolderIgnoreCase(
        X509Certificate2 certificate,
        string filePath)
    {
        X509CertificateCollection certcoll = ReadCertificatesFromFolder(filePath);
        foreach (X509Certificate2 cert in certcoll)
        {
            // Both sides pass through TextFormatter.RemoveAccents and are lowercased, so a
            // difference in letter case alone does not stop a match.
            if (TextFormatter.RemoveAccents(cert.Issuer).ToLower() ==
                TextFormatter.RemoveAccents(certificate.Issuer.ToLower()) &&
                TextFormatter.RemoveAccents(cert.Subject).ToLower() ==
                TextFormatter.RemoveAccents(certificate.Subject.ToLower()))
            {
                return cert;
            }
        }

        return null;
    }

    public static X509Certificate2 FindCertificateFromClientCertificate(
        HttpClientCertificate certificate,
        string issuer)
    {
        // The second argument is used as the folder path to search; the client certificate's raw
        // bytes are wrapped in an X509Certificate2 to get its Issuer and Subject.
        return CertificateService.FindMatchingCertificateInFolder(new X509Certificate2(certificate.Certificate), issuer);
    }

    public static X509Certificate2 FindCertificateInLocation(
        CertificateSource store,
        HttpClientCertificate cert,
        string filePath)
    {
        // The HTTP certificate's Issuer and Subject strings are passed as they are, so
        // FindCertificateInLocationByNames reverses their component order before comparing.
        return FindCertificateInLocationByNames(store, cert.Issuer, cert.Subject, filePath);
    }

    public static X509Certificate2 FindCertificateInLocationByCertificate(
        CertificateSource store,
        X509Certificate2 cert,
        string filePath)
    {
        // The names are reversed here and reversed again in FindCertificateInLocationByNames, so a
        // certificate's names are compared in their own component order.
        return FindCertificateInLocationByNames(store, ReverseDnComponents(cert.Issuer), ReverseDnComponents(cert.Subject), filePath);
    }

    /// <summary>
    /// FindCertificateInLocationByNames
    /// </summary>
    /// <param name="store">store source</param>
    /// <param name="issuer">string with issuer</param>
    /// <param name="subject">string with subs</param>
    /// <param name="filePath">string with filePath</param>
    /// <returns>X509Certificate2 or null</returns>
    public static X509Certificate2 FindCertificateInLocationByNames(
        CertificateSource store,
        string issuer,
        string subject,
        string filePath)
    {
        // The wanted names are stripped of accents, lowercased, trimmed, reversed in component
        // order and stripped of every space. Leaving accents aside, an issuer of "O=Acme, CN=Ann"
        // becomes "cn=ann,o=acme", which equals a candidate issuer of "CN=Ann, O=Acme" after the
        // normalization in the loop below.
        string iss = TextFormatter.RemoveAccents(issuer).ToLower().Trim();
        iss = ReverseDnComponents(iss);
        // All spaces go, including those inside values, so "CN=Ann Lee" and "CN=AnnLee" compare as
        // equal.
        iss = iss.Replace(" ", string.Empty);

        string subj = TextFormatter.RemoveAccents(subject).ToLower().Trim();
        subj = ReverseDnComponents(subj);
        subj = subj.Replace(" ", string.Empty);

        X509CertificateCollection coll = null;

        // The collection is chosen before the loop; an enum value outside File and Store returns
        // null without reading anything.
        if (store == CertificateSource.File)
        {
            coll = ReadCertificatesFromFolder(filePath);
        }
        else if (store == CertificateSource.Store)
        {
            coll = ReadStoreCertificates(OpenCurrentUserStore());
        }
        else
             return null;

        foreach (X509Certificate2 mCertificate in coll)
        { 
            // Do Parsing
            string issParse = TextFormatter.RemoveAccents(mCertificate.Issuer).ToLower().Trim();
            // Candidate names get the same normalization but no reversal, so the arguments must
            // list their components in the opposite order to the certificate's own Issuer and
            // Subject; the first match wins.
            issParse = issParse.Replace(" ", string.Empty);
          
            string subjParse = TextFormatter.RemoveAccents(mCertificate.Subject).ToLower().Trim();
            subjParse = subjParse.Replace(" ", string.Empty);

            // compare primero issuer y luego subject
            if (issParse == iss &&
                subjParse == subj)
            {
                return mCertificate;
            }

        }

        return null;
    }

    public static X509Certificate ToX509Certificate(X509Certificate2 cert)
    {
        // Only the encoded certificate data is copied, so the new object is not tied to any
        // private key the source had.
        return new X509Certificate(cert.GetRawCertData());
    }

    /// <summary>
    /// Built from the raw certificate data only, so the result has no private key and cannot be
    /// used by the signing methods.
    /// </summary>
    public static X509Certificate2 ToX509Certificate2(X509Certificate cert)
    {
        return new X509Certificate2(cert.GetRawCertData());
    }

    /// <summary>
    /// Produces an attached signature: the second SignedCms argument is false, so the message
    /// carries its content and VerifySignedBytes can later read the text back out of it.
    /// </summary>
    public static byte[] SignBytes(byte[] msg, X509Certificate2 cert, bool detached)
    {
        // Place message in a ContentInfo object.
        // This is required to build a SignedCms object.
        ContentInfo contentInfo = new ContentInfo(msg);

        // Instantiate SignedCms object with the ContentInfo above.
        // Has default subject identifier (SubjectIdentifierType.IssuerAndSerialNumber).
        SignedCms signedCms = new SignedCms(contentInfo, false);

        // Formulate a CmsSigner object for the signer.
        if (!cert.HasPrivateKey)
            throw new Exception(AppError.NoPrivateKeyInCert);

        // A certificate without a private key is rejected before any signing, with an Exception
        // carrying AppError.NoPrivateKeyInCert.
        CmsSigner signer = new CmsSigner(cert);
        // The signing time attribute takes the local clock at the moment of signing.
        signer.SignedAttributes.Add(new Pkcs9SigningTime(DateTime.Now));

        // Sign the CMS/PKCS #7 message.
        signedCms.ComputeSignature(signer);

        // Encode the CMS/PKCS #7 message.
        return signedCms.Encode();
    }

    public static byte[] SignText(string msg, X509Certificate2 cert, System.Text.Encoding encoding, bool detached)
    {
        byte[] bytes;

        // UTF8Encoding.Default is the inherited Encoding.Default property, so a null encoding uses
        // the platform's default encoding; VerifySignedBytes falls back the same way, so both
        // sides must get the same encoding argument.
        if (encoding != null)
             bytes = encoding.GetBytes(msg);
        else
            bytes = System.Text.UTF8Encoding.Default.GetBytes(msg);

        return SignBytes(bytes, cert, detached);
        }

    /// <summary>
    /// Returns true and the decoded text when the signature and the signer's certificate both check
    /// out; on a CryptographicException it returns false, with the exception message in reason and
    /// message left empty.
    /// </summary>
    internal static bool VerifySignedBytes(byte[] data, Encoding encoding, out string message, out string reason)
    {
        message = string.Empty;
        reason = string.Empty;

        // Decode the message.
        SignedCms signedCms = new SignedCms();

        // Decode is outside the try, so malformed input throws to the caller instead of returning
        // false.
        signedCms.Decode(data);

        try
        {
            // Verify signature. Pass a value of false to also verify the signing
            // certificate.
            signedCms.CheckSignature(false);

            // Retrieve the content of the signed CMS/PKCS #7 message.
            ContentInfo contentInfo = signedCms.ContentInfo;

            // The content is decoded with the same fallback as SignText, so text signed with a
            // null encoding reads back correctly only when null is passed here as well.
            if (encoding != null)
                message = encoding.GetString(contentInfo.Content);
            else
                message = System.Text.UTF8Encoding.Default.GetString(contentInfo.Content);
          
            return true;
        }
        catch (CryptographicException exc)
        {
            reason = exc.Message;

            return false;
        }
    }

    public static bool SignFile(string filename2Sign, string signedFile, X509Certificate2 cert, bool detached, out string error)
    {
        error = string.Empty;
        // Wraps the single certificate, uses the issuer-and-serial identifier and takes the
        // current local time as the signing time.
        X509Certificate2[] certs = new X509Certificate2[1];
        certs[0] = cert;

        return SignFileWithCertificates(filename2Sign,
            signedFile,
            certs,
            SubjectIdentifierType.IssuerAndSerialNumber,
            detached,
            DateTime.Now,
            out error);
    }

    /// <summary>
    /// Each certificate adds one signer to the same SignedCms, all with the same identifier type
    /// and signing time. When detached is true the output holds only the signatures, and the
    /// original file is needed to verify them.
    /// </summary>
    public static bool SignFileWithCertificates(
        string filename2Sign,
        string signedFile,
        X509Certificate2[] certs,
        SubjectIdentifierType certIdentifierType,
        bool detached,
        DateTime signingTime,
        out string error)
    {
        error = string.Empty;

        try
        {
            byte[] mFileToSign = File.ReadAllBytes(filename2Sign);

            ContentInfo contents = new ContentInfo(mFileToSign);

            SignedCms signedCms = new SignedCms(certIdentifierType, contents, detached);

            foreach (X509Certificate2 cert in certs)
            {
                // A certificate without a private key ends the method with false and an empty
                // error, before any output file is written.
                if (!cert.HasPrivateKey)
                    return false;

                CmsSigner cmsSigner = new CmsSigner(certIdentifierType, cert);
                cmsSigner.SignedAttributes.Add(new Pkcs9SigningTime(signingTime));

                signedCms.ComputeSignature(cmsSigner);
            }

            byte[] signedBytes = signedCms.Encode();

            // File.Create replaces an existing output file.
            using (FileStream outFs = File.Create(signedFile))
            {
                outFs.Write(signedBytes, 0, signedBytes.Length);
            }

            return true;
        }
        catch (Exception exc)
        {
            error = exc.Message;
            return false;
        }
    }

    /// <summary>
    /// Checks every signature in the message and then writes the signed content to unsignedFile. In
    /// detached mode the content is read first from unsignedFile, which is therefore both an input
    /// and the output.
    /// </summary>
    public static bool VerifyFileSignature(string signedFile, string unsignedFile, bool detached, out SignerInfo[] mSignerInfos, out string error)
    {
        mSignerInfos = null;
        error = string.Empty;

        // Read the file as binary data.
        byte[] envelopedFile = File.ReadAllBytes(signedFile);

        try
        {
            // Decode the PKCS #7/CMS message.
            SignedCms signedCms;

            if (detached)
            {
                // Construct the signed CMS/PKCS #7 message, passing a value of true
                // for the detached parameter.
                ContentInfo content = new ContentInfo(File.ReadAllBytes(unsignedFile));
                signedCms = new SignedCms(content, true);

                // Decode the CMS/PKCS #7 signed message.
                signedCms.Decode(envelopedFile);
            }
            else
            {
                // Construct the signed CMS/PKCS #7 message.
                signedCms = new SignedCms();

                // Decode the CMS/PKCS #7 signed message.
                signedCms.Decode(envelopedFile);
            }

            // Check signature information
            mSignerInfos = new SignerInfo[signedCms.SignerInfos.Count];

            // The signer infos are copied before the signatures are checked, so they reach the
            // caller even when the check fails and false is returned.
            for (int i = 0; i < signedCms.SignerInfos.Count; ++i)
            {
                mSignerInfos[i] = signedCms.SignerInfos[i];
            }

            // Verify the signature without validating the certificate.
            signedCms.CheckSignature(true);
          
            // Reached only after the signatures pass; File.Create overwrites the target with the
            // message content.
            using (FileStream outFs = File.Create(unsignedFile))
            {
                outFs.Write(signedCms.ContentInfo.Content, 0, signedCms.ContentInfo.Content.Length);
            }

            return true;
        }
        catch (Exception exc)
        {
            error = exc.Message;
            return false;
        }
    }


    public static bool EncryptFile(string filename2Encrypt, string encryptedFile, X509Certificate2 cert, 
        SubjectIdentifierType certIdentifierType, EncryptionKeySize encrAlg, out string error)
    {
        X509Certificate2[] mCerts = new X509Certificate2[1];
        mCerts[0] = cert;

        // Wraps the single recipient certificate and delegates; the error text comes back
        // unchanged.
        return EncryptFileForRecipients(filename2Encrypt, encryptedFile, mCerts, certIdentifierType, encrAlg, out error);
    }

    public static bool EncryptFileForRecipients(string filename2Encrypt, string encryptedFile, X509Certificate2[] certs,
        SubjectIdentifierType certIdentifierType, EncryptionKeySize encrAlg, out string error)
    {
        error = string.Empty;
        try
        {
            byte[] mFileToEncrypt = File.ReadAllBytes(filename2Encrypt);
            ContentInfo contents = new ContentInfo(mFileToEncrypt);

            EnvelopedCms envelopedCms = new EnvelopedCms(contents);

            // Both branches set a 128-bit key; only the RC2 branch also changes the algorithm OID.
            if (encrAlg == EncryptionKeySize.Diffie_Hellman)
            {
                // The content cipher stays the default; the key agreement comes from the recipient's certificate.
                envelopedCms.ContentEncryptionAlgorithm.KeyLength = 128;
            }
            else if (encrAlg == EncryptionKeySize.RC2)
            {
                envelopedCms.ContentEncryptionAlgorithm.Oid = new Oid(Constants.CERT_RC2128bit_ALG_OID);
                envelopedCms.ContentEncryptionAlgorithm.KeyLength = 128;
            }

            CmsRecipientCollection recipients = new CmsRecipientCollection();
            // Each certificate becomes one recipient, so any of them can later decrypt the file
            // with its own private key.
            foreach (X509Certificate2 cert in certs)
            {
                CmsRecipient mRecpient = new CmsRecipient(certIdentifierType, cert);
                recipients.Add(mRecpient);
            }

            // The content key is encrypted for every recipient in the collection, and any failure
            // is reported through the catch block as false plus the exception message.
            envelopedCms.Encrypt(recipients);

            Byte[] encodedEnvelopedCms = envelopedCms.Encode();

            using (FileStream outFs = File.Create(encryptedFile))
            {
                outFs.Write(encodedEnvelopedCms, 0, encodedEnvelopedCms.Length);
            }

            return true;
        }
        catch (Exception exc)
        {
            error = exc.Message;
            return false;
        }
    }


    public static bool DecryptFile(string envelopedFile, string decryptedFile, X509Certificate2 cert, out string error)
    {
        X509Certificate2[] mCerts = new X509Certificate2[1];
        mCerts[0] = cert;

        // Wraps the single certificate and delegates to the collection-based decryption.
        return DecryptFileWithCertificates(envelopedFile, decryptedFile, mCerts, out error);
    }

    public static bool DecryptFileWithCertificates(string envelopedFile, string decryptedFile, X509Certificate2[] certs, out string error)
    {
        error = string.Empty;

        try
        {
            Byte[] encodedMessage = File.ReadAllBytes(envelopedFile);

            EnvelopedCms envelopedCms = new EnvelopedCms();
            envelopedCms.Decode(encodedMessage);

            // The supplied certificates are passed to Decrypt as the extra collection in which it
            // looks for a recipient certificate with a private key.
            X509Certificate2Collection coll = new X509Certificate2Collection();
            foreach (X509Certificate2 cert in certs)
            {
                coll.Add(cert);
            }

            envelopedCms.Decrypt(coll);

            // The decrypted content replaces any existing file at decryptedFile.
            using (FileStream outFs = File.Create(decryptedFile))
            {
                outFs.Write(envelopedCms.ContentInfo.Content, 0, envelopedCms.ContentInfo.Content.Length);
            }

            return true;
        }
        catch (Exception exc)
        {
            error = exc.Message;
            return false;
        }
    }

    /// <summary>
    /// SelectCertificates
    /// </summary>
    /// <param name="storeName">string with name of store</param>
    /// <param name="storeMsg">string with message</param>
    /// <returns>X509Certificate2Collection</returns>
    public static X509Certificate2Collection SelectCertificates(string storeName, string storeMsg)
    {
        // X509Certificate2UI needs an X509Certificate2Collection, so the store's certificates are
        // copied into one.
        X509CertificateCollection mCol = ReadStoreCertificates(OpenCurrentUserStore());

        X509Certificate2Collection boxCol = new X509Certificate2Collection();
        foreach (X509Certificate2 item in mCol)
        {
            boxCol.Add(item);
        }

        X509Store mStore = new X509Store();

        // Shows a selection dialog with storeName as its title and storeMsg as its text, and
        // returns what the user picked, allowing at most one certificate.
        return X509Certificate2UI.SelectFromCollection(
            boxCol,
            storeName,
            storeMsg,
            X509SelectionFlag.SingleSelection);
    }

    /// <summary>
    /// Prints the store settings, reverses a sample name and lists the certificates of the store
    /// and of a fixed folder. It then signs and verifies a text, signs and verifies a file, and
    /// encrypts and decrypts that file. Only the text round trip decides the result: the method
    /// returns false when the verified text differs from the original, and true otherwise.
    /// </summary>
    public static bool RunSelfTest()
    {
        Console.WriteLine();
        Console.WriteLine(AppLabel.CryptographyConfiguration);

        Console.WriteLine(AppLabel.StoreName + GetStoreName());

        Console.WriteLine(AppLabel.StoreLocation + OpenCurrentUserStore());

        Console.WriteLine(AppLabel.StoreLocationName + OpenCurrentUserStore().Location.ToString());

        // The sample holds no quoted values, so the reversed output starts with the SERIALNUMBER
        // component and ends with the CN component.
        string subject = @"CN=EXAMPLE-T\Sample,C=ES,S=BARCELONA,L=REMOTO,O=NULL,OU=NIF\s00000000,GIVENNAME=Sample,SURNAME=User,SERIALNUMBER=00000000T";
        string parse = ReverseDnComponents(subject);
        Console.WriteLine(AppLabel.ParseSubjectTest + parse);

        X509CertificateCollection certCollection = ReadStoreCertificates(OpenCurrentUserStore());

        // whole store
        foreach (X509Certificate2 cert in certCollection)
        {
            Console.WriteLine(AppLabel.Subject + cert.Issuer + ", " + cert.Subject + ", " + cert.GetSerialNumberString());
        }
        Console.WriteLine(string.Empty);

        // certs from files
        X509CertificateCollection coll = ReadCertificatesFromFolder("C:\\Temp");

        foreach (X509Certificate2 cert in coll)
        {
            Console.WriteLine(AppLabel.Subject + cert.Issuer + ", " + cert.Subject + ", " + cert.GetSerialNumberString());
        }

        Encoding encoding = System.Text.Encoding.Unicode;
        string message = AppLabel.MessageToBeSigned;
        X509Certificate2 cert2Sign = new X509Certificate2("C:\\Temp\\SAMPLE_SAMPLE USER.pfx", "<PFX_PASSWORD>"); 
        // The same Unicode encoding is given to SignText and to VerifySignedBytes, so the decoded
        // text can be compared with the original string.
        byte[] msg = SignText(message, cert2Sign, encoding, true);

        string checkError;
        string checkMessage;
        VerifySignedBytes(msg, encoding, out checkMessage, out checkError);
        if (message != checkMessage)
        {
            return false;
        }


        string error = string.Empty;
        X509Certificate2 cert2SignFileA = new X509Certificate2("C:\\Temp\\SAMPLE_SAMPLE USER.pfx", "<PFX_PASSWORD>");
        SignFile("C:\\Temp\\document.docx",
            "C:\\Temp\\signedDocument.docx", 
            cert2SignFileA, false, out error);

        SignerInfo[] mSigners = null;
        string VerifySignedFileError = string.Empty;
        VerifyFileSignature("C:\\Temp\\signedDocument.docx", 
            "C:\\Temp\\unsignedDocument.docx", 
            false, 
            out mSigners, 
            out VerifySignedFileError);

        // ENCRYPT DECR
        string errorEncrDecr = string.Empty;

        // The file is encrypted for the same certificate it was signed with, so DecryptFile can
        // recover it with that certificate's private key.
        EncryptFile("C:\\Temp\\document.docx",
        "C:\\Temp\\EncrDocument.docx", cert2SignFileA,
        System.Security.Cryptography.Pkcs.SubjectIdentifierType.IssuerAndSerialNumber,
        EncryptionKeySize.Diffie_Hellman,
        out errorEncrDecr);

        DecryptFile("C:\\Temp\\EncrDocument.docx",
            "C:\\Temp\\UnEncrDocument.docx",
            cert2SignFileA,
            out errorEncrDecr);

        return true;
    }
    


}

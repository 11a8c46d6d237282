/*
 * Reads a business-info record from a text file, one value per line, and builds comparable records
 * from company or store data rows. LoadBusinfo reads seven plain lines. LoadBusinfoEncrypt reads
 * eight lines and decrypts every line after the first, using the raw lines before it as the key.
 * The Load…Data… methods build a record from a data row: most fields become MD5 hash strings, and
 * some are DES-encrypted with a fixed derived key. The returned objects are stored in two instance
 * fields, and each call replaces the previous value.
 */
using System;

namespace FrontEnd
{
    class cCompareBusinfo
    {
         /// <summary>
         /// Holds the record from the last LoadBusinfo call; it is replaced on every call and never
         /// cleared.
         /// </summary>
         private cBusinfoHash aBusinfoHash;
         /// <summary>
         /// Holds the record from the last call to any of the four data-row methods; each call
         /// replaces it.
         /// </summary>
         private cBusinfoHash aCompany;

        /// <summary>
        /// Returns null if opening or reading the file throws. A file with fewer than seven lines
        /// does not throw: ReadLine returns null at end of file, so the remaining fields are set to
        /// null.
        /// </summary>
        public cBusinfoHash LoadBusinfo(string path)
        {
            try
            {
                aBusinfoHash = new cBusinfoHash();
                // The reader is closed only on the success path.
                System.IO.TextReader aConfile = new System.IO.StreamReader(path);
                string sCotents = aConfile.ReadLine();
                aBusinfoHash.CompanyCode = sCotents;
                // FullContents is the running concatenation of every line read, in file order.
                aBusinfoHash.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                aBusinfoHash.CompanyName = sCotents;
                aBusinfoHash.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                aBusinfoHash.LocationId = sCotents;
                aBusinfoHash.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                aBusinfoHash.StoreNum = sCotents;
                aBusinfoHash.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                aBusinfoHash.MaxStores = sCotents;
                aBusinfoHash.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                aBusinfoHash.MaxWarehouses = sCotents;
                aBusinfoHash.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                aBusinfoHash.ActivationCode = sCotents;
                aBusinfoHash.FullContents += sCotents;
                aConfile.Close();
                return aBusinfoHash;
            }
            catch
            {
                // Every exception is swallowed, so the caller cannot tell a missing file from any
                // other failure.
                return null;
            }
        }

        /// <summary>
        /// The line order matters. Line one is plain, and each later line is decrypted with a key
        /// made of all raw lines before it. Inserting, removing or reordering a line changes the
        /// key for every line after it. Any exception, including a decrypt failure, makes the
        /// method return null.
        /// </summary>
        public cBusinfoHash LoadBusinfoEncrypt(string path)
        {
            try
            {
                cBusinfoHash dcompany = new cBusinfoHash();

                System.IO.TextReader aConfile = new System.IO.StreamReader(path);
                string sCotents = aConfile.ReadLine();
                // The company code is stored unencrypted and becomes the first part of every later
                // key.
                dcompany.CompanyCode = sCotents;
                dcompany.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                // The key is FullContents before this line is appended. With raw lines A, B and C,
                // line B is decrypted with key "A" and line C with key "AB".
                dcompany.CompanyName = IdeaBlade.Util.CryptoFns.SimpleDESDecrypt(sCotents, dcompany.FullContents);
                // FullContents is extended with the still-encrypted text, not the decrypted value,
                // so keys are built from the raw file lines.
                dcompany.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                dcompany.LocationId = IdeaBlade.Util.CryptoFns.SimpleDESDecrypt(sCotents, dcompany.FullContents); ;
                dcompany.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                dcompany.StoreNum = IdeaBlade.Util.CryptoFns.SimpleDESDecrypt(sCotents, dcompany.FullContents); ;
                dcompany.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                // ToString is applied to the decrypted string, so MaxStores stays text.
                dcompany.MaxStores = IdeaBlade.Util.CryptoFns.SimpleDESDecrypt(sCotents, dcompany.FullContents).ToString();
                dcompany.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                dcompany.MaxWarehouses = IdeaBlade.Util.CryptoFns.SimpleDESDecrypt(sCotents, dcompany.FullContents).ToString();
                dcompany.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                dcompany.ActivationCode = IdeaBlade.Util.CryptoFns.SimpleDESDecrypt(sCotents, dcompany.FullContents);
                dcompany.FullContents += sCotents;
                sCotents = aConfile.ReadLine();
                // The eighth line exists only in this format. Trim removes surrounding whitespace
                // from the decrypted value.
                dcompany.RemoteBaseUrl = IdeaBlade.Util.CryptoFns.SimpleDESDecrypt(sCotents, dcompany.FullContents).Trim();
                dcompany.FullContents += sCotents;
                aConfile.Close();
                aConfile.Dispose();

                return dcompany;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Hashes five company fields. LocationId, StoreNum and RemoteBaseUrl are left unset. There
        /// is no try block, so cast or hashing errors reach the caller.
        /// </summary>
        public cBusinfoHash LoadCompanyData(Model.CompanyInfo mCompany)
        {
            aCompany = new cBusinfoHash();
            // The argument must actually be a CompanyInfoDataRow, or this cast throws
            // InvalidCastException.
            aCompany.CompanyCode = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)mCompany).CompanyCode.ToString());
            aCompany.CompanyName = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)mCompany).CompanyName);
            aCompany.MaxStores = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)mCompany).MaxStores.ToString());
            aCompany.MaxWarehouses = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)mCompany).MaxWarehouses.ToString());
            aCompany.ActivationCode = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)mCompany).ActivateCode);
            return aCompany;
        }

        /// <summary>
        /// Same as LoadCompanyData, except that CompanyCode is reversibly DES-encrypted instead of
        /// hashed.
        /// </summary>
        public cBusinfoHash LoadCompanyDataHash(Model.CompanyInfo mCompany)
        {
            aCompany = new cBusinfoHash();
            // The DES key is the MD5 hash of a fixed string, so the same company code always gives
            // the same result.
            aCompany.CompanyCode = IdeaBlade.Util.CryptoFns.SimpleDESEncrypt(((Model.CompanyInfoDataRow)mCompany).CompanyCode.ToString(), IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString("ENCRYPTION_KEY_PLACEHOLDER"));
            aCompany.CompanyName = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)mCompany).CompanyName);
            aCompany.MaxStores = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)mCompany).MaxStores.ToString());
            aCompany.MaxWarehouses = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)mCompany).MaxWarehouses.ToString());
            aCompany.ActivationCode = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)mCompany).ActivateCode);
            return aCompany;
        }

        /// <summary>
        /// Builds a store record. The company-level fields come from the location row's parent
        /// CompanyInfo row. CompanyCode and LocationId are DES-encrypted, and StoreNum is hashed.
        /// </summary>
        public cBusinfoHash LoadStoreDataHash(Model.CompanyLocation mStore)
        {
            aCompany = new cBusinfoHash();
            aCompany.CompanyCode = IdeaBlade.Util.CryptoFns.SimpleDESEncrypt(((Model.CompanyLocationDataRow)mStore).CompanyCode.ToString(), IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString("ENCRYPTION_KEY_PLACEHOLDER"));
            // Both casts are needed: the location row to get its CompanyInfo, then that object to
            // read the company columns.
            aCompany.CompanyName = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)((Model.CompanyLocationDataRow)mStore).CompanyInfo).CompanyName);
            aCompany.MaxStores = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)((Model.CompanyLocationDataRow)mStore).CompanyInfo).MaxStores.ToString());
            aCompany.MaxWarehouses = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)((Model.CompanyLocationDataRow)mStore).CompanyInfo).MaxWarehouses.ToString());
            aCompany.ActivationCode = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)((Model.CompanyLocationDataRow)mStore).CompanyInfo).ActivateCode);
            aCompany.LocationId = IdeaBlade.Util.CryptoFns.SimpleDESEncrypt(((Model.CompanyLocationDataRow)mStore).LocationId, IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString("ENCRYPTION_KEY_PLACEHOLDER"));
            aCompany.StoreNum = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyLocationDataRow)mStore).StoreNum);
            return aCompany;
        }

        /// <summary>
        /// Same fields as LoadStoreDataHash, except that CompanyCode is padded before encryption,
        /// so the two methods give different CompanyCode values for the same row.
        /// </summary>
        public cBusinfoHash LoadStoreDataHashEncrypt(Model.CompanyLocation mStore)
        {
            aCompany = new cBusinfoHash();
            // The code is right-padded with spaces to 40 characters before encryption. For
            // example, "17" becomes "17" followed by 38 spaces, so "17" and "17 " encrypt
            // identically. Codes already longer than 40 characters are not changed.
            aCompany.CompanyCode = IdeaBlade.Util.CryptoFns.SimpleDESEncrypt(((Model.CompanyLocationDataRow)mStore).CompanyCode.ToString().PadRight(40, ' '), IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString("ENCRYPTION_KEY_PLACEHOLDER"));
            aCompany.CompanyName = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)((Model.CompanyLocationDataRow)mStore).CompanyInfo).CompanyName);
            aCompany.LocationId = IdeaBlade.Util.CryptoFns.SimpleDESEncrypt(((Model.CompanyLocationDataRow)mStore).LocationId, IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString("ENCRYPTION_KEY_PLACEHOLDER"));
            aCompany.StoreNum = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyLocationDataRow)mStore).StoreNum);
            aCompany.MaxStores = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)((Model.CompanyLocationDataRow)mStore).CompanyInfo).MaxStores.ToString());
            aCompany.MaxWarehouses = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)((Model.CompanyLocationDataRow)mStore).CompanyInfo).MaxWarehouses.ToString());
            aCompany.ActivationCode = IdeaBlade.Util.CryptoFns.MD5HashUTF16ToString(((Model.CompanyInfoDataRow)((Model.CompanyLocationDataRow)mStore).CompanyInfo).ActivateCode);
            return aCompany;
        }
    }
}

// NodeManagerForm imports both System.Security.Cryptography and SharpCompress.Common, which each have
// a CryptographicException; the one its catch means is the one a CryptoStream throws.
global using CryptographicException = System.Security.Cryptography.CryptographicException;

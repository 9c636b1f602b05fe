/*
 * Lists four symmetric cipher choices, each with a fixed integer value.
 */
using System.Security.Cryptography;

namespace hubbancariocomum
{
    public enum CryptProvider
    {
        Rijndael = 0,
        RC2 = 1,
        DES = 2,
        TripleDES = 3
    }
}

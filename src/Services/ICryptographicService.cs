namespace DorbeVex.Services;

/// <summary>
/// Service responsible for cryptographic operations.
/// </summary>
public interface ICryptographicService
{
    /// <summary>
    /// Encrypts a plain text string using the specified key.
    /// </summary>
    /// <param name="key">The encryption key.</param>
    /// <param name="plainText">The text to encrypt.</param>
    /// <returns>Encrypted string.</returns>
    string EncryptString(string key, string plainText);

    /// <summary>
    /// Decrypts a cipher text string using the specified key.
    /// </summary>
    /// <param name="key">The decryption key.</param>
    /// <param name="cipherText">The encrypted text to decrypt.</param>
    /// <returns>Decrypted string.</returns>
    string DecryptString(string key, string cipherText);
}

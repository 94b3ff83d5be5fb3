/*
 * Declares a user account with a fixed Guid identity, an editable name and access levels, and
 * visibility and origin flags. Its password can only be read; it is changed through SetPassword
 * and checked through VerifyPassword. Each user also exposes a pair of crypto transforms.
 */
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using Common.Interfaces.Enums;

namespace Common.Interfaces.Access
{
    public interface IUser : INotifyPropertyChanged
    {
        Guid Guid { get; }

        string Name { get; set; }

        AccessLevel HighestAccessLevel { get; set; }
        AccessLevel DefaultAccessLevel { get; set; }

        bool IsNoahUser { get; set; }

        bool IsOtoAccessUser { get; set; }

        bool Hidden { get; set; }

        string Password { get; }
        void SetPassword(string password);
        bool VerifyPassword(string password, bool encryptedPassword);

        ICryptoTransform EncryptorTransform { get; }
        ICryptoTransform DecryptorTransform { get; }
    }
}

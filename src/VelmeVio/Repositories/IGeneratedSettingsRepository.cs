/*
 * Named SensitiveString settings store; GetValue accepts an optional initial-value factory, and
 * PeekValue returns a plain string.
 */
using GaltaNorFramework.Domain.Data;
using System;

namespace VelmeVio.Repositories
{
    internal interface IGeneratedSettingsRepository
    {
        SensitiveString GetValue(string keyName, Func<SensitiveString> initialValueFnc = null);
        string PeekValue(string keyName);
        void SetValue(string keyName, SensitiveString value);
    }
}

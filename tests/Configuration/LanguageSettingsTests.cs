/*
 * Checks how LanguageSettings applies a culture argument and how it reads the configured list of
 * supported cultures. Each SetRuntimeCulture case goes through SetInFreshDomain, which builds a
 * throwaway domain, runs CultureProbe inside it and unloads it, so only the resulting culture
 * names come back to the test.
 */
using System;
using Galvinia.Configuration.AssemblyAttributes;
using Xunit;

namespace Galvinia.Tests.Configuration
{
    /// <summary>SetRuntimeCulture acts once a process, so each case runs in an application domain of its own.</summary>
    public class LanguageSettingsTests
    {
        private class CultureProbe : MarshalByRefObject
        {
            public string Set(string argument)
            {
                LanguageSettings.SetRuntimeCulture(argument);
                // The result has the form "UI culture|formatting culture", so one string checks
                // both of the thread's settings.
                return System.Threading.Thread.CurrentThread.CurrentUICulture.Name + "|" + System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            }
        }

        private static string SetInFreshDomain(string argument)
        {
            // Passing the current setup information gives the new domain the same base folder and
            // configuration file, so it sees the same list of supported cultures.
            AppDomain domain = AppDomain.CreateDomain("culture " + argument, null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // CultureProbe derives from MarshalByRefObject, so this returns a proxy, and Set
                // runs and changes the culture inside the new domain.
                var probe = (CultureProbe)domain.CreateInstanceAndUnwrap(typeof(CultureProbe).Assembly.FullName, typeof(CultureProbe).FullName);
                return probe.Set(argument);
            }
            finally { AppDomain.Unload(domain); }
        }

        [Fact]
        public void SupportedCultureByNameOrLcidIsTaken()
        {
            // The test configuration supports 1033 (en-US) and 1031 (de-DE).
            Assert.Equal("de-DE|de-DE", SetInFreshDomain("de-DE"));
            Assert.Equal("en-US|en-US", SetInFreshDomain("1033"));
        }

        [Fact]
        public void UnsupportedCultureFallsBackForTextAndKeepsFormatting()
        {
            // Japanese is not in the list: UI text takes the fallback (invariant), formatting keeps ja-JP.
            Assert.Equal("|ja-JP", SetInFreshDomain("ja-JP"));
        }

        [Fact]
        public void BadValueKeepsTheCurrentCulture()
        {
            string current = System.Globalization.CultureInfo.CurrentCulture.Name;
            // A null argument and an unknown name must leave a fresh domain with the same
            // cultures, so a bad value is treated like no value at all.
            Assert.Equal(SetInFreshDomain(null), SetInFreshDomain("no-such-culture"));
            // The test's own domain is unchanged because every SetRuntimeCulture call ran in
            // another domain.
            Assert.Equal(current, System.Globalization.CultureInfo.CurrentCulture.Name);
        }

        [Fact]
        public void CultureIsSupportedReadsTheConfiguredList()
        {
            // An LCID string counts as well as a culture name.
            Assert.True(LanguageSettings.CultureIsSupported("1031"));
            Assert.False(LanguageSettings.CultureIsSupported("ja-JP"));
            // A value that cannot be parsed gives false rather than an exception.
            Assert.False(LanguageSettings.CultureIsSupported("not a culture"));
        }
    }
}

// Stand-in for CatenaLogic.Help.ResourceHelper.HelpDescription (CatenaLogic help library, not to
// be had): where the application's help file is. HelpFile is set as given (relative to the
// program's folder or absolute); HelpFilePath is its full path.
using System;
using System.IO;

namespace CatenaLogic.Help
{
    public static class ResourceHelper
    {
        public static class HelpDescription
        {
            public static string HelpFile { get; set; }

            public static string HelpFilePath =>
                HelpFile == null ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HelpFile);
        }
    }
}

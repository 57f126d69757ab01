/*
 * Passes when DebugOutput takes text with stray braces without throwing.
 */
using DataProc_Dll;
using Xunit;

namespace Tests.DataProcTests
{
    public class DataProcTests
    {
        [Fact]
        public void DebugOutputTakesBracesAsText()
        {
            new DataProc().DebugOutput("{0} {bad}");
        }
    }
}

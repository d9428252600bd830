/*
 * Uses reflection to check that ISpeechRecognizer2 declares the same 35 members as
 * ISpeechRecognizer, each under the same DispId.
 */
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using SpeechLib;
using Xunit;

namespace GoodMorning.Tests
{
    public class SpeechLibTests
    {
        /// <summary>
        /// Each member becomes its signature plus " @" and its DispId, or nothing after the "@"
        /// when it has none, sorted so declaration order doesn't matter.
        /// </summary>
        static string[] DispatchMembers(System.Type type) =>
            type.GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Select(m => m + " @" + m.GetCustomAttribute<DispIdAttribute>()?.Value)
                .OrderBy(s => s)
                .ToArray();

        [Fact]
        public void Recognizer2DeclaresTheRecognizerMembersUnderTheSameDispIds()
        {
            var members = DispatchMembers(typeof(ISpeechRecognizer));
            Assert.Equal(35, members.Length);
            Assert.Equal(members, DispatchMembers(typeof(ISpeechRecognizer2)));
        }
    }
}

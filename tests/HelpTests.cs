/*
 * Checks that index.htm sits in the same folder as the assembly holding Main_F.
 */
using System.IO;
using Xunit;

namespace SE_MON145_IP_Config.Tests
{
	public class HelpTests
	{
		[Fact]
		public void The_help_page_stands_beside_the_program()
		{
			Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(Main_F).Assembly.CodeBase).LocalPath), "index.htm")));
		}
	}
}

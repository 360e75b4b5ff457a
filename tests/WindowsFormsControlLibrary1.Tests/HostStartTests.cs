using System.IO;
using System.Windows.Forms;
using HostStandIn;
using Xunit;
using static WindowsFormsControlLibrary1.Tests.TestElements;

namespace WindowsFormsControlLibrary1.Tests
{
    public class HostStartTests
    {
        [Fact]
        public void BlockEditorOnADelayBlockGivesTheEditBackAndKeepsIt()
        {
            string store = NewStore();
            var output = new StringWriter();
            var native = new NativeProgram(store, output);
            Form editor = native.Open("blockeditor", "delay");
            editor.Show();

            ControlDALIDisplay display = Find<ControlDALIDisplay>(editor, d => d.m_DALI != null && d.m_DALI.m_Name == "Delay");
            display.textBoxExpression.Text = "5";
            Find<ControlDelay>(editor).OnReturn();
            native.TakeBack();

            Assert.False(editor.Visible);
            Assert.Contains("attribute Delay = 5\n", output.ToString().Replace("\r", ""));
            var nextRun = new NativeProgram(store, new StringWriter());
            nextRun.LoadElement("delay");
            Assert.Equal("5", nextRun.m_Host.FindSystemDALI(70).m_Expression);
        }
    }
}

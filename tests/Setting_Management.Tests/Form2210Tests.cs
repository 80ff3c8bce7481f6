using System;
using System.IO;
using Xunit;

// Form2210's own jobs against the module stand-in playing a 2210; those it shares with Form2108 are theories in Form2108Tests.
public class Form2210Tests
{
    [Fact]
    public void A_device_notice_is_logged_and_the_program_goes_on() => Ui.Run(() =>
    {
        using (var s = new Screen2108("2210"))
        {
            var stderr = Console.Error;
            var errors = new StringWriter();                   // where the serial driver reports a failed handler
            Console.SetError(errors);
            try
            {
                s.Line.Inject("+DEV:ESN77,1");
                Assert.True(s.Logged("←+DEV:ESN77,1"));
                s.Line.Inject("+NNMI:after");
                Assert.True(s.Logged("←+NNMI:after"));
            }
            finally { Console.SetError(stderr); }
            Assert.Equal("", errors.ToString());
        }
    });
}

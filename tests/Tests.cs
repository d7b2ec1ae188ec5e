/*
 * Checks that events forwarded through the multicaster reach the control's handlers in order, with
 * the control as sender, and that an event fired before any handler is attached leaves no trace.
 */
using AxCrystalPrintControlLib;

static class Tests
{
    static int Main()
    {
        var control = new AxCrystalPrintControl();
        var sink = new AxCrystalPrintControlEventMulticaster(control);
        sink.Finished(0, "unheard");
        string seen = "";
        control.PrintingProgress += (s, e) => seen += s == control ? e.pageNumber + "," : "?";
        control.Finished += (s, e) => seen += s == control ? e.status + e.statusText : "?";
        sink.PrintingProgress(1);
        sink.PrintingProgress(2);
        sink.Finished(3, "done");
        // The expected string is two page numbers each followed by a comma, then status 3 joined
        // to "done"; a wrong sender would add "?" instead.
        int failed = seen == "1,2,3done" ? 0 : 1;
        System.Console.WriteLine(1 - failed + " passed, " + failed + " failed");
        return failed;
    }
}

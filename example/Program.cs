using System;
using RalriRix;

// Moves the filter wheel to each slot given on the command line in turn.
try
{
    using (var wheel = new ArtemisFilterwheel())
    {
        foreach (string slot in args)
        {
            wheel.Position = int.Parse(slot);
            Console.WriteLine("Filter wheel at slot " + wheel.Position);
        }
    }
}
catch (ArtemisException e)
{
    Console.WriteLine(e.Message + " (" + e.ErrorCode + ")");
    return 1;
}
return 0;

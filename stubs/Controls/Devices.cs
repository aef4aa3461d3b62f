// Plain stand-ins for two device libraries that no registry serves: ChangeVGA (switches the display mode of the
// screen; a display device is not rebuilt here, so the request is only logged) and JoystickInterface (nothing
// of it is called).
using System;

namespace ChangeVGA
{
    public class VGA
    {
        public void ChangeRes(int width, int height, int frequency, int bitsPerPixel)
        {
            Console.WriteLine("ChangeVGA stand-in: display mode " + width + "x" + height + " " + bitsPerPixel + " bit " + frequency + " Hz not set");
        }
    }
}

namespace JoystickInterface
{
    public class Joystick
    {
    }
}

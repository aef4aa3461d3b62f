/*
 * Keeps one string in a static field shared across the process; it is null until assigned.
 */
using System.Windows.Forms;

namespace ObtaTra
{
    public static class RadarData
    {
        public static string Radar_data;
    }
}

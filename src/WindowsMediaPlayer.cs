/*
 * Holds a URL string, readable anywhere but set only within this assembly.
 */
using System;

namespace PharMS
{
    class WindowsMediaPlayer
    {
        public String URL { get; internal set; }
    }
}

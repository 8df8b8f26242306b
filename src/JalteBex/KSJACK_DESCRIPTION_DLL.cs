/*
 * Describes one jack as seven Int32 values with no padding, 28 bytes; IsConnected is an Int32
 * rather than a bool, so it carries the raw integer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalteBex
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct KSJACK_DESCRIPTION_DLL
    {
        public Int32 ChannelMapping;
        public Int32 Color;
        public Int32 ConnectionType;
        public Int32 GeoLocation;
        public Int32 GenLocation;
        public Int32 PortConnection;
        public Int32 IsConnected;
    };
}

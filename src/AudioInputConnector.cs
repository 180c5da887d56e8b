/*
 * Wraps a DirectShow pin as a named audio input, reading the pin's name once at construction and
 * keeping the pin reference. Two connectors count as equal when they share that name and the same
 * pin object.
 */
using System;
using System.Runtime.InteropServices;
using DShowNET;

namespace AsfStream
{
    public class AudioInputConnector
    {
        internal IPin Pin;
        internal string name;
        private AudioInputConnector() { }

        internal AudioInputConnector(IPin pin)
        {
            PinInfo pinInfo = new PinInfo();

            this.Pin = pin;

            // QueryPinInfo hands back a counted reference to the owning filter, so it is released
            // at once and only the name is kept.
            pin.QueryPinInfo(out pinInfo);
            this.name = pinInfo.name;

            if (pinInfo.filter != null)
            {
                Marshal.ReleaseComObject(pinInfo.filter);
            }

            pinInfo.filter = null;
            
        }

        ~AudioInputConnector()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public override bool Equals(object obj)
        {
            AudioInputConnector c = obj as AudioInputConnector;

            if ( c == null )
            {
                return false;
            }
            // Name and pin reference identity both decide equality, and GetHashCode combines the
            // same two fields, so equal connectors hash alike.
            if ( this.name != c.Name )
            {
                return false;
            }
            else if ( Pin != c.Pin )
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(this.name, this.Pin);
        }
    }
}

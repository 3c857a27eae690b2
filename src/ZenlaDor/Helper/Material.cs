/*
 * Describes one material built from a materials table row, with an ID and name fixed at
 * construction and a changeable attenuation and color. Assigning Attenuation notifies
 * AttenuationChanged subscribers, while assigning Color notifies nobody.
 */
using System;
using System.Drawing;
using ZenlaDor.Helper.Renderer;

namespace ZenlaDor.Helper
{
    public class Material
    {
        private int _id;
        private string _name;
        private double _attentuation;
        private AttenuationChangedEventHandler _attChanged;

        public int ID
        {
            get { return _id; }
        }

        public string Name
        {
            get { return _name; }
        }

        public double Attenuation
        {
            get { return _attentuation; }
            // Raises the event on every assignment, even when the value is unchanged.
            set
            {
                _attentuation = value;
                _attChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event AttenuationChangedEventHandler AttenuationChanged
        {
            // Lock-free add: Delegate.Combine builds a new invocation list from the current one,
            // and CompareExchange installs it only if no other thread changed the field meanwhile;
            // otherwise the loop retries with the newer list. Remove works the same way with
            // Delegate.Remove.
            add
            {
                AttenuationChangedEventHandler handler;
                AttenuationChangedEventHandler newHandler;
                AttenuationChangedEventHandler currentHandler = _attChanged;
                do
                {
                    handler = currentHandler;
                    newHandler = ((AttenuationChangedEventHandler) (Delegate.Combine(handler, value)));
                    currentHandler =
                        System.Threading.Interlocked.CompareExchange<AttenuationChangedEventHandler>(ref _attChanged,
                            newHandler, handler);
                } while (currentHandler != handler);
            }

            remove
            {
                AttenuationChangedEventHandler handler;
                AttenuationChangedEventHandler newHandler;
                AttenuationChangedEventHandler currentHandler = _attChanged;
                do
                {
                    handler = currentHandler;
                    newHandler = ((AttenuationChangedEventHandler) (Delegate.Remove(handler, value)));
                    currentHandler =
                        System.Threading.Interlocked.CompareExchange<AttenuationChangedEventHandler>(ref _attChanged,
                            newHandler, handler);
                } while (currentHandler != handler);
            }
        }

        private System.Drawing.Color _color;

        public System.Drawing.Color Color
        {
            get { return _color; }
            set { _color = value; }
        }

        public string ButtonText
        {
            // Rounds up, so a material named Brick with attenuation 7.2 shows "Brick (-8dB)".
            get { return Name + " (-" + System.Math.Ceiling(Attenuation) + "dB)"; }
        }


        public Material(APPDS.materialsRow dbRow)
        {
            // Writes the fields directly, so construction raises no AttenuationChanged event.
            this._id = dbRow.marerial_id;
            _name = dbRow.material_name;
            _attentuation = dbRow.attenuation;
            _color = Color.FromArgb(dbRow.color);

        }
    }
}

/*
 * Keeps a table of named input readings, each scaled to the range -1 to 1, and records which names
 * have changed since their first reading. Names are registered once with addItem or addItemList,
 * then setValue is called repeatedly, and getItemNamesUsed reports the names that moved.
 */
using System.Collections.Generic;

namespace GarsaNex.JoyStick
{
    public class joyStick
    {
        public class joyStickValue
        {
            public double value;   //Current value of the number

            /// <summary>
            /// Becomes true on the first change after the initial reading and is never cleared.
            /// </summary>
            public bool used;

            /// <summary>
            /// Set by the first setValue, so that first reading never counts as a change.
            /// </summary>
            public bool init;
        }

        private Dictionary<string, joyStickValue> dictionary = new Dictionary<string, joyStickValue>();

        public void addItem(string name)
        {
            dictionary.Add(name, new joyStickValue());
        }

        /// <summary>
        /// Registers name0 up to name(length-1), so "B" with 3 gives B0, B1 and B2; Add throws on a
        /// duplicate name.
        /// </summary>
        public void addItemList(string name, int length)
        {
            for (int i = 0; i < length; i++)
            {
                string nameItem = name + i;
                dictionary.Add(nameItem, new joyStickValue());
            }
        }

        public void setValueListInt(string name, int[] list)
        {
            for (int i = 0; i < list.Length; i++)
            {
                string nameItem = name + i;
                setValue(nameItem, list[i]);
            }
        }

        public void setValueListBool(string name, bool[] list)
        {
            for (int i = 0; i < list.Length; i++)
            {
                string nameItem = name + i;
                // Pressed is sent as 65535 and released as 0, which setValue turns into 1 and -1.
                if(list[i])
                    setValue(nameItem, ushort.MaxValue);
                else
                    setValue(nameItem, 0);

            }
        }

        public void setValue(string name, int value)
        {
            // Centres the raw 0..65535 range on 32767: 0 gives -1, 32767 gives 0, and 65535 gives
            // 32768/32767, which the clamp below cuts to 1.
            double scaledValue = ((double)value - short.MaxValue)/short.MaxValue;

            if (scaledValue > 1)
            {
                scaledValue = 1;
            }
            else if (scaledValue < -1)
            {
                scaledValue = -1;
            }


            joyStickValue a = dictionary[name];
            if (a != null)
            {
                // A change counts only once an earlier reading exists; sending the same value
                // again leaves the flag as it is.
                if (a.init && scaledValue != a.value)
                {
                    a.used = true;               
                }
                a.init  = true;
                a.value = scaledValue;
                dictionary[name] = a;               
            }
        }

        public double getValue(string name)
        {
            joyStickValue a = dictionary[name];
            if (a != null)
            {
                return a.value;
            }
            return 0;
        }

        public List<string> getItemNamesUsed()
        {
            List<string> list = new List<string>();

            foreach (string a in dictionary.Keys)
            {
                if (dictionary[a].used)
                {
                    list.Add(a);
                }
            }
            return list;
        }
    }
}

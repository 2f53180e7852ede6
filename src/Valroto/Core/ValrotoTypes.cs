/*
 * Holds version details for the core library and its third-party libraries, and lets callers
 * change native settings. ValrotoCoreLibDetails groups one core LibraryDetails with a list of
 * third-party ones and a validity flag that callers set themselves. CoreSettings keeps a native
 * settings store pointer and forwards boolean and integer writes to Module1 under shifted keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Valroto.Core
{
    public class LibraryDetails
    {
        string name;
        string version;
        string extra;

        public LibraryDetails()
        {
            this.name = string.Empty;
            this.version = string.Empty;
            this.extra = string.Empty;
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                this.version = value;
            }
        }

        public string Extra
        {
            get
            {
                return this.extra;
            }
            set
            {
                this.extra = value;
            }
        }

        public override string ToString()
        {
            // Joins the fields with single spaces, so empty fields leave extra spaces: Name "a",
            // Version "1" and an empty Extra give "a 1 ".
            string desc = string.Format("{0} {1} {2}", this.name, this.version, this.extra);
            GC.KeepAlive(this);
            return desc;
        }
    }

    public class ValrotoCoreLibDetails
    {
        List<LibraryDetails> thirdParty;

        LibraryDetails core;

        bool isValid;

        /// <summary>
        /// Starts with an empty list, an empty core entry and isValid false, which stay that way
        /// until a caller sets them.
        /// </summary>
        public ValrotoCoreLibDetails()
        {
            this.thirdParty = new List<LibraryDetails>();
            this.core = new LibraryDetails();
            this.isValid = false;
        }

        public List<LibraryDetails> ThirdParty
        {
            get
            {
                return this.thirdParty;
            }
            set
            {
                this.thirdParty = value;
            }
        }

        public LibraryDetails Core
        {
            get
            {
                return this.core;
            }
            set
            {
                this.core = value;
            }
        }

        public bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.isValid;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.isValid = value;
            }
        }
    }

    public class CoreSettings
    {
        /// <summary>
        /// Stored as given and never freed here; both setters pass it to Module1.
        /// </summary>
        private unsafe valroto.SettingsStore* store;

        public unsafe CoreSettings(valroto.SettingsStore* stg)
        {
            this.store = stg;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetBoolean(int settingOffset, [MarshalAs(UnmanagedType.U1)] bool newValue)
        {
            // The offset is shifted by 10000 before it reaches the native store, so offset 5 is
            // written under key 10005; SetInteger shifts it the same way.
            bool result = Module1.SetSettingBool(this.store, settingOffset + 10000, newValue);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetInteger(int settingOffset, int newValue)
        {
            bool result = Module1.SetSettingInt(this.store, settingOffset + 10000, newValue);
            GC.KeepAlive(this);
            return result;
        }
    }
}

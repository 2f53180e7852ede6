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

        /// <summary>
        /// Fields start empty rather than null, so ToString never prints a null part.
        /// </summary>
        public LibraryDetails()
        {
            string s = string.Empty;
            this.name = s;
            string s2 = string.Empty;
            this.version = s2;
            string s3 = string.Empty;
            this.extra = s3;
        }

        public string Name
        {
            get
            {
                string result = this.name;
                return result;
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
                string result = this.version;
                return result;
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
                string result = this.extra;
                return result;
            }
            set
            {
                this.extra = value;
            }
        }

        public override string ToString()
        {
            string name = this.name;
            string version = this.version;
            string extra = this.extra;
            // Parts are joined by single spaces. Name "a", version "1.0" and empty extra give "a
            // 1.0 " with a trailing space.
            string desc = string.Format("{0} {1} {2}", name, version, extra);
            GC.KeepAlive(this);
            return desc;
        }
    }

    /// <summary>
    /// Holds the core library entry plus the bundled third-party entries.
    /// </summary>
    public class ValrotoCoreLibDetails
    {
        List<LibraryDetails> thirdParty;

        LibraryDetails core;

        bool isValid;

        /// <summary>
        /// IsValid starts false and stays false until a caller sets it.
        /// </summary>
        public ValrotoCoreLibDetails()
        {
            List<LibraryDetails> ld = new List<LibraryDetails>();
            this.thirdParty = ld;
            LibraryDetails l = new LibraryDetails();
            this.core = l;
            bool flag = false;
            this.isValid = flag;
        }

        public List<LibraryDetails> ThirdParty
        {
            get
            {
                List<LibraryDetails> result = this.thirdParty;
                return result;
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
                LibraryDetails result = this.core;
                return result;
            }
            set
            {
                this.core = value;
            }
        }

        public bool IsValid
        {
            // The bool is marshalled as a single byte across the native boundary.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = this.isValid;
                return result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.isValid = value;
            }
        }
    }

    /// <summary>
    /// Sets numeric and boolean values in the native settings store through offsets relative to a
    /// fixed base.
    /// </summary>
    public class CoreSettings
    {
        private unsafe valroto.SettingsStore* store;

        public unsafe CoreSettings(valroto.SettingsStore* stg)
        {
            this.store = null;
            this.store = stg;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetBoolean(int settingOffset, [MarshalAs(UnmanagedType.U1)] bool newValue)
        {
            // The caller's offset is shifted by 10000 before it reaches the native store, so an
            // offset of 5 is sent as setting id 10005. Callers pass the offset relative to that
            // base, not the native id.
            int offsetInt = settingOffset + 10000;
            bool result = Module1.SetSettingBool(this.store, offsetInt, newValue);
            // Keeps this wrapper reachable until the native call that reads its store pointer has
            // returned.
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetInteger(int settingOffset, int newValue)
        {
            // Same 10000 shift as SetBoolean, so both setters address the same id range. An offset
            // of 12 is sent as 10012.
            int offsetInt = settingOffset + 10000;
            bool result = Module1.SetSettingInt(this.store, offsetInt, newValue);
            GC.KeepAlive(this);
            return result;
        }
    }
}

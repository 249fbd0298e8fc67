/*
 * Holds a snapshot of a player's state as plain properties, each reading and writing its own
 * private field with no checks, conversion or change notice, so callers fill it in and read it
 * back in any order.
 */
using System.Collections.Generic;

namespace dalralor
{
    /// <summary>
    /// No constructor is declared, so every string and the source list start as null and every
    /// ushort starts at 0 until a caller sets them.
    /// </summary>
    class ePlayerStatus
    {
        private string title;
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        private string counter;
        public string Counter
        {
            get { return counter; }
            set { counter = value; }
        }
        private string txtSource;
        public string TxtSource
        {
            get { return txtSource; }
            set { txtSource = value; }
        }

        /// <summary>
        /// Follow Unit status playing, stopped.... 
        /// </summary>
        private ushort status;
        public ushort Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Sources disponibles
        /// </summary>
        private List<string> sourceList;
        /// <summary>
        /// The setter keeps the list reference it is given rather than a copy, so later edits to
        /// that list by the caller show up here too.
        /// </summary>
        public List<string> SourceList
        {
            get { return sourceList; }
            set { sourceList = value; }
        }

        /// <summary>
        /// Follow Unit source
        /// </summary>
        private ushort source;
        /// <summary>
        /// As a ushort this takes 0 to 65535; nothing here checks it against the length of
        /// SourceList or keeps it in step with TxtSource.
        /// </summary>
        public ushort Source
        {
            get { return source; }
            set { source = value; }
        }

        /// <summary>
        /// Follow Unit preset
        /// </summary>
        private ushort preset;
        public ushort Preset
        {
            get { return preset; }
            set { preset = value; }
        }

        private ushort volume;
        public ushort Volume
        {
            get { return volume; }
            set { volume = value; }
        }
        private string txtVolume;
        /// <summary>
        /// Stored apart from Volume; setting one leaves the other unchanged, so a caller updating
        /// the level must set both to keep them matching.
        /// </summary>
        public string TxtVolume
        {
            get { return txtVolume; }
            set { txtVolume = value; }
        }

        /// <summary>
        /// audio
        /// </summary>
        private ushort stereo;
        public ushort Stereo
        {
            get { return stereo; }
            set { stereo = value; }
        }

        /// <summary>
        /// opt
        /// </summary>
        private ushort repeat;
        public ushort Repeat
        {
            get { return repeat; }
            set { repeat = value; }
        }

        private ushort playmode;
        public ushort Playmode
        {
            get { return playmode; }
            set { playmode = value; }
        }

        private ushort fade;
        public ushort Fade
        {
            get { return fade; }
            set { fade = value; }
        }

        private ushort bootpreset1;
        public ushort Bootpreset1
        {
            get { return bootpreset1; }
            set { bootpreset1 = value; }
        }

        private ushort sp;
        public ushort Sp
        {
            get { return sp; }
            set { sp = value; }
        }

        /// <summary>
        /// file/standby
        /// </summary>
        private string bitrate;
        /// <summary>
        /// Kept as raw text like Duration and Freq below; no parsing happens here, so any format
        /// the caller supplies is returned as is.
        /// </summary>
        public string Bitrate
        {
            get { return bitrate; }
            set { bitrate = value; }
        }

        private string duration;
        public string Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        private string freq;
        public string Freq
        {
            get { return freq; }
            set { freq = value; }
        }

        private string playlist_index;
        /// <summary>
        /// Held as text, so no numeric range is enforced on the index.
        /// </summary>
        public string Playlist_index
        {
            get { return playlist_index; }
            set { playlist_index = value; }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace DbConnector
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "CoachVideo", Namespace = "http://schemas.datacontract.org/2004/07/DbConnector")]
    public class CoachVideo : IExtensibleDataObject
    {

        #region Fields #one

        private ExtensionDataObject extensionDataField;
        private int idField;
        private int idCoachField;
        private string descriptionField;
        private string urlField;
        private byte[] videoStreamField;
        public static int MaxSize = 104857600; //100MB
        private Coach coachField;
        private string localURLField;
        #endregion Fields #one

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CoachVideo()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CoachVideo(CoachVideo src)
        {
            if (src == null || src == this) return;
            this.Id = src.Id;
            this.IdCoach = src.IdCoach;
            this.Description = src.Description;
            this.Url = src.Url;
            if (src.VideoStream != null)
            {
                this.VideoStream = new byte[src.VideoStream.Length];
                src.VideoStream.CopyTo(this.VideoStream, 0);                
            }
            this.Coach = src.Coach; //shallow cloning
        }
           

        #region Folder mngmt #two
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CoachVideo(Coach ch, string url, string desc)
        {
            if (ch != null)
            {
                this.Coach = ch;
                this.IdCoach = ch.Id;
            }
            if (File.Exists(url))
            {
                if (!SetVideoStream(url))
                    throw new ArgumentException("The video file exceeds the maximum size.", "url");
                this.Url = Guid.NewGuid().ToString() + Path.GetExtension(url);
                File.Copy(url, this.Url);
            }
            else
                this.Url = url;
            this.Description = desc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetVideoStream(string path)
        {
            var fi = new FileInfo(path);
            if (fi.Exists == false || fi.Length > MaxSize)
                return false;
            this.VideoStream = File.ReadAllBytes(path);
            return true;
        }
        
        public bool IsLocal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this.VideoStream != null && this.VideoStream.Length > 0)
                    return true;
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StoreVideoOnDisk()
        {
            var tempDir = Path.GetTempPath();
            var path = Path.Combine(tempDir, Url);
            var baseFull = Path.GetFullPath(tempDir);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                baseFull += Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("The video file name must refer to a file in the temporary folder.");
            if (File.Exists(path) == false)
            {
                File.WriteAllBytes(path, this.VideoStream);
            }
            this.LocalURL = path;
        }
        #endregion Folder mngmt #two
        
        #region Properties #one
        public ExtensionDataObject ExtensionData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.extensionDataField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember]
        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.idField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.idField = value;
            }
        }

        [DataMember]
        public int IdCoach
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.idCoachField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.idCoachField = value;
            }
        }

        [DataMember]
        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.descriptionField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.descriptionField = value;
            }
        }

        [DataMember]
        public string Url
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.urlField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.urlField = value;
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public byte[] VideoStream
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.videoStreamField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.videoStreamField = value;
            }
        }

        public Coach Coach
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.coachField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.coachField = value;
            }
        }

        public string LocalURL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.localURLField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.localURLField = value;
            }
        }
        #endregion Properties #one
    }
}

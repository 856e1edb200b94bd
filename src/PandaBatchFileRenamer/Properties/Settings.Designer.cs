namespace PandaBatchFileRenamer.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Panda Batch File Renamer - v2.3")]
        public string Version
        {
            get
            {
                return ((string)(this["Version"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.renamer-vendor.example/docs/panda-batch-file-renamer-version.txt")]
        public string VersionUrl
        {
            get
            {
                return ((string)(this["VersionUrl"]));
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool AlwaysOnTop
        {
            get
            {
                return ((bool)(this["AlwaysOnTop"]));
            }
            set
            {
                this["AlwaysOnTop"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool TrayWhenMinimised
        {
            get
            {
                return ((bool)(this["TrayWhenMinimised"]));
            }
            set
            {
                this["TrayWhenMinimised"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool TrayWhenClosed
        {
            get
            {
                return ((bool)(this["TrayWhenClosed"]));
            }
            set
            {
                this["TrayWhenClosed"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool SafeMode
        {
            get
            {
                return ((bool)(this["SafeMode"]));
            }
            set
            {
                this["SafeMode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool TrayDoubleClick
        {
            get
            {
                return ((bool)(this["TrayDoubleClick"]));
            }
            set
            {
                this["TrayDoubleClick"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool ShowGridBanding
        {
            get
            {
                return ((bool)(this["ShowGridBanding"]));
            }
            set
            {
                this["ShowGridBanding"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool ShowHorizontalGridLines
        {
            get
            {
                return ((bool)(this["ShowHorizontalGridLines"]));
            }
            set
            {
                this["ShowHorizontalGridLines"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool ShowVerticalGridLines
        {
            get
            {
                return ((bool)(this["ShowVerticalGridLines"]));
            }
            set
            {
                this["ShowVerticalGridLines"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool AlwaysShowExtendedOptions
        {
            get
            {
                return ((bool)(this["AlwaysShowExtendedOptions"]));
            }
            set
            {
                this["AlwaysShowExtendedOptions"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool HideHiddenFiles
        {
            get
            {
                return ((bool)(this["HideHiddenFiles"]));
            }
            set
            {
                this["HideHiddenFiles"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool HideReadOnlyFiles
        {
            get
            {
                return ((bool)(this["HideReadOnlyFiles"]));
            }
            set
            {
                this["HideReadOnlyFiles"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool HideSystemFiles
        {
            get
            {
                return ((bool)(this["HideSystemFiles"]));
            }
            set
            {
                this["HideSystemFiles"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool CloseFormAfterFilesAdded
        {
            get
            {
                return ((bool)(this["CloseFormAfterFilesAdded"]));
            }
            set
            {
                this["CloseFormAfterFilesAdded"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool ShowSpecial
        {
            get
            {
                return ((bool)(this["ShowSpecial"]));
            }
            set
            {
                this["ShowSpecial"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool ShowSetupColumns
        {
            get
            {
                return ((bool)(this["ShowSetupColumns"]));
            }
            set
            {
                this["ShowSetupColumns"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string Language
        {
            get
            {
                return ((string)(this["Language"]));
            }
            set
            {
                this["Language"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Glass")]
        public string ButtonSkinName
        {
            get
            {
                return ((string)(this["ButtonSkinName"]));
            }
            set
            {
                this["ButtonSkinName"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"2")]
        public int ButtonSkinBrightness
        {
            get
            {
                return ((int)(this["ButtonSkinBrightness"]));
            }
            set
            {
                this["ButtonSkinBrightness"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"90, 140, 220")]
        public global::System.Drawing.Color ButtonSkinColour
        {
            get
            {
                return ((global::System.Drawing.Color)(this["ButtonSkinColour"]));
            }
            set
            {
                this["ButtonSkinColour"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"60")]
        public int ThumbnailHeight
        {
            get
            {
                return ((int)(this["ThumbnailHeight"]));
            }
            set
            {
                this["ThumbnailHeight"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1000")]
        public int MaximumUndoHistryCount
        {
            get
            {
                return ((int)(this["MaximumUndoHistryCount"]));
            }
            set
            {
                this["MaximumUndoHistryCount"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Tahoma, 8.25pt")]
        public global::System.Drawing.Font FileListFont
        {
            get
            {
                return ((global::System.Drawing.Font)(this["FileListFont"]));
            }
            set
            {
                this["FileListFont"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>NAME=colChanged|MENUCAPTION=File changed|HEADER=|FILL=FALSE|WIDTH=25|VISIBLE=LOCK|SORTABLE=FALSE|DISPLAYINDEX=0|WIDTHTEXT=</string>
  <string>NAME=colIcon|MENUCAPTION=File icon|HEADER=|FILL=FALSE|WIDTH=25|VISIBLE=TRUE|SORTABLE=FALSE|DISPLAYINDEX=1|WIDTHTEXT=</string>
  <string>NAME=colThumbnail|MENUCAPTION=Thumbnail|HEADER=Thumbnail|FILL=FALSE|WIDTH=100|VISIBLE=FALSE|SORTABLE=FALSE|DISPLAYINDEX=2|WIDTHTEXT=</string>
  <string>NAME=colFolder|MENUCAPTION=Folder|HEADER=Folder|FILL=FALSE|WIDTH=0|VISIBLE=TRUE|SORTABLE=TRUE|DISPLAYINDEX=3|WIDTHTEXT=C:\Documents and Settings</string>
  <string>NAME=colFile|MENUCAPTION=Initial file name|HEADER=Initial file name|FILL=FALSE|WIDTH=200|VISIBLE=TRUE|SORTABLE=TRUE|DISPLAYINDEX=4|WIDTHTEXT=</string>
  <string>NAME=colPreview|MENUCAPTION=Final file name|HEADER=Final file name|FILL=FALSE|WIDTH=200|VISIBLE=TRUE|SORTABLE=FALSE|DISPLAYINDEX=5|WIDTHTEXT=</string>
  <string>NAME=colSize|MENUCAPTION=File size|HEADER=File size|FILL=FALSE|WIDTH=0|VISIBLE=TRUE|SORTABLE=TRUE|DISPLAYINDEX=6|WIDTHTEXT=888,888 KB</string>
  <string>NAME=colExtension|MENUCAPTION=File extension|HEADER=Ext.|FILL=FALSE|WIDTH=0|VISIBLE=FALSE|SORTABLE=TRUE|DISPLAYINDEX=7|WIDTHTEXT=Ext.ext</string>
  <string>NAME=colDateCreated|MENUCAPTION=Date created|HEADER=Date created|FILL=FALSE|WIDTH=0|VISIBLE=FALSE|SORTABLE=TRUE|DISPLAYINDEX=8|WIDTHTEXT=888/88/8888 88:88:88</string>
  <string>NAME=colDateModified|MENUCAPTION=Date modified|HEADER=Date modified|FILL=FALSE|WIDTH=0|VISIBLE=TRUE|SORTABLE=TRUE|DISPLAYINDEX=9|WIDTHTEXT=888/88/8888 88:88:88</string>
  <string>NAME=colDateAccessed|MENUCAPTION=Date accessed|HEADER=Date accessed|FILL=FALSE|WIDTH=0|VISIBLE=FALSE|SORTABLE=TRUE|DISPLAYINDEX=10|WIDTHTEXT=888/88/8888 88:88:88</string>
  <string>NAME=colAttributes|MENUCAPTION=File attributes|HEADER=Attr.|FILL=FALSE|WIDTH=0|VISIBLE=FALSE|SORTABLE=TRUE|DISPLAYINDEX=11|WIDTHTEXT=Attr.</string>
  <string>NAME=colDimensions|MENUCAPTION=Image dimensions|HEADER=Dimensions|FILL=FALSE|WIDTH=0|VISIBLE=FALSE|SORTABLE=TRUE|DISPLAYINDEX=12|WIDTHTEXT=8888 x 8888</string>
  <string>NAME=colArtist|MENUCAPTION=Music artist|HEADER=Artist|FILL=FALSE|WIDTH=100|VISIBLE=FALSE|SORTABLE=TRUE|DISPLAYINDEX=13|WIDTHTEXT=</string>
  <string>NAME=colAlbum|MENUCAPTION=Music album|HEADER=Album|FILL=FALSE|WIDTH=100|VISIBLE=FALSE|SORTABLE=TRUE|DISPLAYINDEX=14|WIDTHTEXT=</string>
  <string>NAME=colTrack|MENUCAPTION=Music track|HEADER=Track|FILL=FALSE|WIDTH=0|VISIBLE=FALSE|SORTABLE=TRUE|DISPLAYINDEX=15|WIDTHTEXT=Track</string>
  <string>NAME=colDuration|MENUCAPTION=Music duration|HEADER=Duration|FILL=FALSE|WIDTH=0|VISIBLE=FALSE|SORTABLE=TRUE|DISPLAYINDEX=16|WIDTHTEXT=Duration</string>
  <string>NAME=colPhotoTaken|MENUCAPTION=Photo taken|HEADER=Photo taken|WIDTH=0|VISIBLE=FALSE|SORTABLE=TRUE|WIDTHTEXT=888/88/8888 88:88:88</string>
  <string>NAME=colPhotoSubject|MENUCAPTION=Photo subject|HEADER=Subject|WIDTH=100|VISIBLE=FALSE|SORTABLE=TRUE|WIDTHTEXT=Subject</string>
  <string>NAME=colPhotoOrientation|MENUCAPTION=Photo orientation|HEADER=Orientation|WIDTH=100|VISIBLE=FALSE|SORTABLE=TRUE|WIDTHTEXT=Orientation</string>
</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection ColumnDetails
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["ColumnDetails"]));
            }
            set
            {
                this["ColumnDetails"] = value;
            }
        }
    }
}

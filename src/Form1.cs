/*
 * Holds the main window's shared state as a long run of public get/set properties, each a plain
 * pass-through to a private field with no checks and no side effects. The constructor subscribes
 * the Load, Shown and FormClosing handlers and gives some of the properties starting values. Only
 * then does it call InitializeComponent, so any code run from that call that reads these
 * properties already sees the defaults. Every property the constructor leaves alone starts at its
 * type default: null for strings, resource managers and the node list, false for bools, and 0 for
 * Colour. The three handlers have empty bodies, so loading, showing or closing the form runs no
 * logic here.
 */
using System;
using System.Data;
using System.IO.Compression;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WindowsISODownloader.My;
using WindowsISODownloader.My.Resources;

namespace WindowsISODownloader
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each field is the backing store for the public property of the same name without the
        /// underscore. Nothing here keeps the fields consistent with one another or with any
        /// control on the form.
        /// </summary>
        private string _WinVersion;
        private string _DownloadType;
        private string _DropWin7;
        private string _DropWin8;
        private string _DropWin10;
        private string _DropWin10ins;
        private string _DropWin10dev;
        private string _DropOffice07;
        private string _DropOffice10;
        private string _DropHonolulu;
        private string _DropNewAdditions;
        /// <summary>
        /// _DropText starts null, while _DropTextLocalised starts as an empty string. Calling a
        /// string method on _DropText before it is assigned throws, but the same call on
        /// _DropTextLocalised does not.
        /// </summary>
        private string _DropText;
        private string _DropTextLocalised;
        private string _WhatsNew;
        private string _Apidp;
        private bool _EnableButtons;
        private bool _MSLogin;
        private bool _IsIdle;
        /// <summary>
        /// Both managers stay null until something assigns them, so a lookup such as GetString on
        /// either one before then throws a NullReferenceException.
        /// </summary>
        private ResourceManager _Rm;
        private ResourceManager _Rm0;
        private string _TechBench;
        private bool _SwitchLanguage;
        private string _Link2013;
        private string _DocText;
        private bool _Reload;
        private bool _InternetError;
        private bool _LiveLogin;
        /// <summary>
        /// This is the only ResourceManager the constructor assigns, so it is the only one usable
        /// straight after construction.
        /// </summary>
        private ResourceManager _LangDropdown;
        private string _ProdIDW7;
        private string _LangIDW7;
        /// <summary>
        /// Starts at 0 until assigned, and the setter accepts any int without a range check.
        /// </summary>
        private int _Colour;
        private bool _NoAds;
        private string _ClickOrder;
        /// <summary>
        /// The constructor replaces both tables with new empty DataTables, so readers never see
        /// null here. The tables have no columns, so columns must be added before rows can hold
        /// data.
        /// </summary>
        private DataTable _ServiceTable;
        private DataTable _SystemTable;
        private string _DellOS;
        /// <summary>
        /// Stays null until assigned, so enumerating it or reading Count before then throws.
        /// </summary>
        private XmlNodeList _IsoCache;
        private string _Bootstrap;
        private string _BootstrapJS;
        private string _Jquery;
        private string _Stylecsx;
        private string _GlobalVersion;
        private string _FakeAgent;
        private string _Video;
        private bool _AdsFree;
        private string _NewVersion;

        /// <summary>
        /// This property and every one after it only read or write their backing field. Assigning a
        /// value does not update any control, raise an event or validate the value, so callers must
        /// refresh the UI themselves.
        /// </summary>
        public string WinVersion
        {
            get
            {
                return _WinVersion;
            }
            set
            {
                _WinVersion = value;
            }
        }

        public string DownloadType
        {
            get
            {
                return _DownloadType;
            }
            set
            {
                _DownloadType = value;
            }
        }

        public string DropWin7
        {
            get
            {
                return _DropWin7;
            }
            set
            {
                _DropWin7 = value;
            }
        }

        public string DropWin8
        {
            get
            {
                return _DropWin8;
            }
            set
            {
                _DropWin8 = value;
            }
        }

        public string DropWin10
        {
            get
            {
                return _DropWin10;
            }
            set
            {
                _DropWin10 = value;
            }
        }

        public string DropWin10ins
        {
            get
            {
                return _DropWin10ins;
            }
            set
            {
                _DropWin10ins = value;
            }
        }

        public string DropWin10dev
        {
            get
            {
                return _DropWin10dev;
            }
            set
            {
                _DropWin10dev = value;
            }
        }

        public string DropOffice07
        {
            get
            {
                return _DropOffice07;
            }
            set
            {
                _DropOffice07 = value;
            }
        }

        public string DropOffice10
        {
            get
            {
                return _DropOffice10;
            }
            set
            {
                _DropOffice10 = value;
            }
        }

        public string DropHonolulu
        {
            get
            {
                return _DropHonolulu;
            }
            set
            {
                _DropHonolulu = value;
            }
        }

        public string DropNewAdditions
        {
            get
            {
                return _DropNewAdditions;
            }
            set
            {
                _DropNewAdditions = value;
            }
        }

        public string DropText
        {
            get
            {
                return _DropText;
            }
            set
            {
                _DropText = value;
            }
        }

        public string DropTextLocalised
        {
            get
            {
                return _DropTextLocalised;
            }
            set
            {
                _DropTextLocalised = value;
            }
        }

        public string WhatsNew
        {
            get
            {
                return _WhatsNew;
            }
            set
            {
                _WhatsNew = value;
            }
        }

        public string Apidp
        {
            get
            {
                return _Apidp;
            }
            set
            {
                _Apidp = value;
            }
        }

        /// <summary>
        /// The setter only records the flag, so setting it to true does not by itself enable any
        /// button.
        /// </summary>
        public bool EnableButtons
        {
            get
            {
                return _EnableButtons;
            }
            set
            {
                _EnableButtons = value;
            }
        }

        public bool MSLogin
        {
            get
            {
                return _MSLogin;
            }
            set
            {
                _MSLogin = value;
            }
        }

        public bool IsIdle
        {
            get
            {
                return _IsIdle;
            }
            set
            {
                _IsIdle = value;
            }
        }

        /// <summary>
        /// Replacing this manager changes the lookup source for every later read through Rm.
        /// Lookups already made keep whatever strings they returned.
        /// </summary>
        public ResourceManager Rm
        {
            get
            {
                return _Rm;
            }
            set
            {
                _Rm = value;
            }
        }

        public ResourceManager Rm0
        {
            get
            {
                return _Rm0;
            }
            set
            {
                _Rm0 = value;
            }
        }

        public string TechBench
        {
            get
            {
                return _TechBench;
            }
            set
            {
                _TechBench = value;
            }
        }

        public bool SwitchLanguage
        {
            get
            {
                return _SwitchLanguage;
            }
            set
            {
                _SwitchLanguage = value;
            }
        }

        public string Link2013
        {
            get
            {
                return _Link2013;
            }
            set
            {
                _Link2013 = value;
            }
        }

        public string DocText
        {
            get
            {
                return _DocText;
            }
            set
            {
                _DocText = value;
            }
        }

        public bool Reload
        {
            get
            {
                return _Reload;
            }
            set
            {
                _Reload = value;
            }
        }

        public bool InternetError
        {
            get
            {
                return _InternetError;
            }
            set
            {
                _InternetError = value;
            }
        }

        public bool LiveLogin
        {
            get
            {
                return _LiveLogin;
            }
            set
            {
                _LiveLogin = value;
            }
        }

        public ResourceManager LangDropdown
        {
            get
            {
                return _LangDropdown;
            }
            set
            {
                _LangDropdown = value;
            }
        }

        public string ProdIDW7
        {
            get
            {
                return _ProdIDW7;
            }
            set
            {
                _ProdIDW7 = value;
            }
        }

        public string LangIDW7
        {
            get
            {
                return _LangIDW7;
            }
            set
            {
                _LangIDW7 = value;
            }
        }

        public int Colour
        {
            get
            {
                return _Colour;
            }
            set
            {
                _Colour = value;
            }
        }

        public bool NoAds
        {
            get
            {
                return _NoAds;
            }
            set
            {
                _NoAds = value;
            }
        }

        public string ClickOrder
        {
            get
            {
                return _ClickOrder;
            }
            set
            {
                _ClickOrder = value;
            }
        }

        public DataTable ServiceTable
        {
            get
            {
                return _ServiceTable;
            }
            set
            {
                _ServiceTable = value;
            }
        }

        public DataTable SystemTable
        {
            get
            {
                return _SystemTable;
            }
            set
            {
                _SystemTable = value;
            }
        }

        public string DellOS
        {
            get
            {
                return _DellOS;
            }
            set
            {
                _DellOS = value;
            }
        }

        public XmlNodeList IsoCache
        {
            get
            {
                return _IsoCache;
            }
            set
            {
                _IsoCache = value;
            }
        }

        public string Bootstrap
        {
            get
            {
                return _Bootstrap;
            }
            set
            {
                _Bootstrap = value;
            }
        }

        public string BootstrapJS
        {
            get
            {
                return _BootstrapJS;
            }
            set
            {
                _BootstrapJS = value;
            }
        }

        public string Jquery
        {
            get
            {
                return _Jquery;
            }
            set
            {
                _Jquery = value;
            }
        }

        public string Stylecsx
        {
            get
            {
                return _Stylecsx;
            }
            set
            {
                _Stylecsx = value;
            }
        }

        public string GlobalVersion
        {
            get
            {
                return _GlobalVersion;
            }
            set
            {
                _GlobalVersion = value;
            }
        }

        public string FakeAgent
        {
            get
            {
                return _FakeAgent;
            }
            set
            {
                _FakeAgent = value;
            }
        }

        public string Video
        {
            get
            {
                return _Video;
            }
            set
            {
                _Video = value;
            }
        }

        public bool AdsFree
        {
            get
            {
                return _AdsFree;
            }
            set
            {
                _AdsFree = value;
            }
        }

        public string NewVersion
        {
            get
            {
                return _NewVersion;
            }
            set
            {
                _NewVersion = value;
            }
        }

        /// <summary>
        /// Sets defaults before calling InitializeComponent, so anything that call touches can rely
        /// on the empty strings and non-null tables below.
        /// </summary>
        public Form1()
        {
            // Subscribing here attaches each handler once per form instance. WinForms raises Load
            // before the form is first displayed, Shown after that first display, and FormClosing
            // before the form closes, where e.Cancel can stop the close.
            Load += Form1_Load;
            Shown += Form1_Shown;
            FormClosing += Form1_FormClosing;
            // These four strings start empty rather than null, so code can append to them or call
            // string methods on them right away.
            DropTextLocalised = string.Empty;
            WhatsNew = string.Empty;
            Apidp = string.Empty;
            // Setting these flags to false, like AdsFree below, matches the bool default, so the
            // assignments change nothing. They state the starting value in one place.
            InternetError = false;
            LiveLogin = false;
            // Takes the ResourceManager exposed by the LangDropdown resource class, so lookups
            // through LangDropdown use that resource set from the start.
            LangDropdown = My.Resources.LangDropdown.ResourceManager;
            ServiceTable = new DataTable();
            SystemTable = new DataTable();
            // Version.ToString() with no argument prints all four parts when the assembly version
            // defines them, so GlobalVersion always has four dot-separated numbers.
            GlobalVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // An embed-style video address whose query string sets rel=0. It is stored as plain
            // text and used only by whatever later reads Video.
            Video = "https://www.youtube.com/embed/6jzQ9QVqexw?rel=0";
            AdsFree = false;
            NewVersion = string.Empty;
            // Runs last, so the properties above are already set when it executes.
            InitializeComponent();
        }

        /// <summary>
        /// Raised once, before the form is first displayed. The body is empty, so loading has no
        /// effect beyond what the constructor already did.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raised after the form is first made visible. The empty body means nothing runs at that
        /// point.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raised before the form closes. The body is empty and never sets e.Cancel, so the close
        /// always goes ahead.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}

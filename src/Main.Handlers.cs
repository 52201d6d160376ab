using Guna.UI2.WinForms;
using PassWay.Controls;
using PassWay.Scripts;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace PassWay
{
    public partial class Main : Form
    {
        private static nint[] RefreshTable;
        private static nint[] RedrawTable;
        private static nint[] PanelBorderTable;
        private static nint[] UpdateTable;
        private static nint[] DragTable;
        private static nint[] StateTable;
        private static nint[] CloseTable;
        private static nint[] SelectTable;
        private static nint[] ActiveButtonTable;
        private static nint[] InactiveButtonTable;
        private static nint[] RunTable;
        private static nint[] RefreshStateTable;

        public string libraryFile;
        private string libraryPassword;

        public unsafe Main()
        {
            nint[] t = ConstructorTable;
            borderRadius = 24;
            borderSize = 2;
            minPasswordLength = 1;
            maxPasswordLength = 64;
            textValue1 = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            textValue2 = "abcdefghijklmnopqrstuvwxyz";
            textValue3 = "0123456789";
            textValue4 = "!@#$%^&*()-_=+[]{};:,.<>?/";
            textValue5 = "PassWay";
            textValue6 = "version 1.0";
            borderColor = ((delegate*<string, Color>)t[0])("#31B3FC");
            accentColor = ((delegate*<int, int, int, Color>)t[1])(58, 58, 88);
            secondaryColor = ((delegate*<int, int, int, Color>)t[1])(30, 30, 46);
            menuButtons = ((delegate*<List<Guna2Button>>)t[2])();
            settings = ((delegate*<GeneratorSettings>)t[3])();
            settingsManager = ((delegate*<SettingsManager>)t[4])();
            listItems = ((delegate*<List<ListItem>>)t[5])();
            libraryElements = ((delegate*<List<LibraryElement>>)t[6])();
            string version = ((delegate*<string, string, string, string>)t[9])(((delegate*<Main, string>)t[8])(this), " ", ((delegate*<Main, string>)t[7])(this));
            ((delegate*<Control, string, void>)t[10])(this, version);
            libraryManager = ((delegate*<Main, LibraryManager>)t[11])(this);
            ((delegate*<Main, void>)t[12])(this);
            ((delegate*<Form, FormBorderStyle, void>)t[13])(this, FormBorderStyle.None);
            ((delegate*<Control, Padding, void>)t[16])(this, (Padding)((delegate*<int, object>)t[15])(((delegate*<Main, int>)t[14])(this)));
            ((delegate*<Control, Color, void>)t[18])(this, ((delegate*<Main, Color>)t[17])(this));
            ((delegate*<Control, Color, void>)t[20])(((delegate*<Main, Panel>)t[19])(this), PageColor);
            ((delegate*<Main, ControlStyles, bool, void>)t[21])(this, ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            ((delegate*<Main, void>)t[22])(this);
            ((delegate*<Main, void>)t[23])(this);
            ((delegate*<Main, int, void>)t[25])(this, ((delegate*<Main, int>)t[24])(this));

            settings = ((delegate*<SettingsManager, GeneratorSettings>)t[27])(((delegate*<Main, SettingsManager>)t[26])(this));
            GeneratorSettings loaded = ((delegate*<Main, GeneratorSettings>)t[28])(this);
            int min = ((delegate*<Main, int>)t[30])(this);
            int max = ((delegate*<Main, int>)t[31])(this);
            ((delegate*<GeneratorSettings, int, void>)t[33])(loaded, ((delegate*<int, int, int, int>)t[32])(((delegate*<GeneratorSettings, int>)t[29])(loaded), min, max));
            Guna2TrackBar trackBar = ((delegate*<Main, Guna2TrackBar>)t[34])(this);
            ((delegate*<Guna2TrackBar, int, void>)t[35])(trackBar, min);
            ((delegate*<Guna2TrackBar, int, void>)t[36])(trackBar, max);
            int length = ((delegate*<GeneratorSettings, int>)t[38])(loaded);
            ((delegate*<Control, string, void>)t[40])(((delegate*<Main, Guna2TextBox>)t[37])(this), ((delegate*<ref int, string>)t[39])(ref length));
            ((delegate*<Guna2TrackBar, int, void>)t[42])(trackBar, ((delegate*<GeneratorSettings, int>)t[41])(loaded));
            ((delegate*<Main, void>)t[43])(this);
            ((delegate*<Main, void>)t[44])(this);
            ((delegate*<Control, string, void>)t[46])(((delegate*<Main, Label>)t[45])(this), version);

            timer = ((delegate*<Timer>)t[47])();
            ((delegate*<Timer, int, void>)t[48])(timer, 50);
            ((delegate*<Timer, EventHandler, void>)t[50])(((delegate*<Main, Timer>)t[49])(this), LibraryScrollTimer_Tick);
            timer.Start();
            ((delegate*<ScrollableControl, bool, void>)t[52])(((delegate*<Main, FlowLayoutPanel>)t[51])(this), true);
            ((delegate*<Main, void>)t[53])(this);
        }

        private static unsafe void InitConstructorTable()
        {
            ConstructorTable = new nint[54];
            ConstructorTable[0] = (nint)(delegate*<string, Color>)(&ColorFromHtml);
            ConstructorTable[1] = (nint)(delegate*<int, int, int, Color>)(&ColorFromRgb);
            ConstructorTable[2] = (nint)(delegate*<List<Guna2Button>>)(&CreateButtonList);
            ConstructorTable[3] = (nint)(delegate*<GeneratorSettings>)(&CreateGeneratorSettings);
            ConstructorTable[4] = (nint)(delegate*<SettingsManager>)(&CreateSettingsManager);
            ConstructorTable[5] = (nint)(delegate*<List<ListItem>>)(&CreateListItemList);
            ConstructorTable[6] = (nint)(delegate*<List<LibraryElement>>)(&CreateLibraryElementList);
            ConstructorTable[7] = (nint)(delegate*<Main, string>)(&GetTextValue6);
            ConstructorTable[8] = (nint)(delegate*<Main, string>)(&GetTextValue5);
            ConstructorTable[9] = (nint)(delegate*<string, string, string, string>)(&Concat3);
            ConstructorTable[10] = (nint)(delegate*<Control, string, void>)(&SetControlText);
            ConstructorTable[11] = (nint)(delegate*<Main, LibraryManager>)(&CreateLibraryManager);
            ConstructorTable[12] = (nint)(delegate*<Main, void>)(&InvokeFormSetup);
            ConstructorTable[13] = (nint)(delegate*<Form, FormBorderStyle, void>)(&SetFormBorderStyle);
            ConstructorTable[14] = (nint)(delegate*<Main, int>)(&GetBorderSize);
            ConstructorTable[15] = (nint)(delegate*<int, object>)(&CreatePadding);
            ConstructorTable[16] = (nint)(delegate*<Control, Padding, void>)(&SetPadding);
            ConstructorTable[17] = (nint)(delegate*<Main, Color>)(&GetBorderColor);
            ConstructorTable[18] = (nint)(delegate*<Control, Color, void>)(&SetBackColor);
            ConstructorTable[19] = (nint)(delegate*<Main, Panel>)(&GetPanel1);
            ConstructorTable[20] = (nint)(delegate*<Control, Color, void>)(&ApplyBackColor);
            ConstructorTable[21] = (nint)(delegate*<Main, ControlStyles, bool, void>)(&SetControlStyle);
            ConstructorTable[22] = (nint)(delegate*<Main, void>)(&UpdateControlStyles);
            ConstructorTable[23] = (nint)(delegate*<Main, void>)(&InvokeStyleSetup);
            ConstructorTable[24] = (nint)(delegate*<Main, int>)(&GetCurrentTab);
            ConstructorTable[25] = (nint)(delegate*<Main, int, void>)(&InvokeTabSelection);
            ConstructorTable[26] = (nint)(delegate*<Main, SettingsManager>)(&GetSettingsManager);
            ConstructorTable[27] = (nint)(delegate*<SettingsManager, GeneratorSettings>)(&LoadSettings);
            ConstructorTable[28] = (nint)(delegate*<Main, GeneratorSettings>)(&GetSettings);
            ConstructorTable[29] = (nint)(delegate*<GeneratorSettings, int>)(&GetPasswordLength);
            ConstructorTable[30] = (nint)(delegate*<Main, int>)(&GetMinPasswordLength);
            ConstructorTable[31] = (nint)(delegate*<Main, int>)(&GetMaxPasswordLength);
            ConstructorTable[32] = (nint)(delegate*<int, int, int, int>)(&ClampInt);
            ConstructorTable[33] = (nint)(delegate*<GeneratorSettings, int, void>)(&SetPasswordLength);
            ConstructorTable[34] = (nint)(delegate*<Main, Guna2TrackBar>)(&GetLengthTrackBar);
            ConstructorTable[35] = (nint)(delegate*<Guna2TrackBar, int, void>)(&SetTrackBarMinimum);
            ConstructorTable[36] = (nint)(delegate*<Guna2TrackBar, int, void>)(&SetTrackBarMaximum);
            ConstructorTable[37] = (nint)(delegate*<Main, Guna2TextBox>)(&GetLengthTextBox);
            ConstructorTable[38] = (nint)(delegate*<GeneratorSettings, int>)(&GetPasswordLength2);
            ConstructorTable[39] = (nint)(delegate*<ref int, string>)(&IntToString);
            ConstructorTable[40] = (nint)(delegate*<Control, string, void>)(&SetControlText2);
            ConstructorTable[41] = (nint)(delegate*<GeneratorSettings, int>)(&GetPasswordLength3);
            ConstructorTable[42] = (nint)(delegate*<Guna2TrackBar, int, void>)(&SetTrackBarValue);
            ConstructorTable[43] = (nint)(delegate*<Main, void>)(&InvokeRefresh1);
            ConstructorTable[44] = (nint)(delegate*<Main, void>)(&InvokeRefresh2);
            ConstructorTable[45] = (nint)(delegate*<Main, Label>)(&GetLabel20);
            ConstructorTable[46] = (nint)(delegate*<Control, string, void>)(&SetControlText3);
            ConstructorTable[47] = (nint)(delegate*<Timer>)(&CreateTimer);
            ConstructorTable[48] = (nint)(delegate*<Timer, int, void>)(&SetTimerInterval);
            ConstructorTable[49] = (nint)(delegate*<Main, Timer>)(&GetTimer);
            ConstructorTable[50] = (nint)(delegate*<Timer, EventHandler, void>)(&AddTimerTick);
            ConstructorTable[51] = (nint)(delegate*<Main, FlowLayoutPanel>)(&GetLibraryPanel);
            ConstructorTable[52] = (nint)(delegate*<ScrollableControl, bool, void>)(&SetAutoScroll);
            ConstructorTable[53] = (nint)(delegate*<Main, void>)(&InvokeLibrarySetup);
        }

        #region Window: frame, region, menu, drag, close

        public class Theme
        {
            public Color BorderColor;
            public Color AccentColor;
            public Color BackgroundColor;
            public Color ForegroundColor;
        }

        private Theme GetTheme() => new Theme { BorderColor = borderColor, AccentColor = accentColor, BackgroundColor = PageColor, ForegroundColor = Color.White };

        private static unsafe void InitThemePaintTable()
        {
            ThemePaintTable = new nint[10];
            ThemePaintTable[0] = (nint)(delegate*<Main, PaintEventArgs, void>)(&PaintBackground);
            ThemePaintTable[1] = (nint)(delegate*<PaintEventArgs, Graphics>)(&GetGraphics);
            ThemePaintTable[2] = (nint)(delegate*<Graphics, SmoothingMode, void>)(&ApplySmoothingMode);
            ThemePaintTable[3] = (nint)(delegate*<Control, Rectangle>)(&GetAreaRectangle);
            ThemePaintTable[4] = (nint)(delegate*<ref Rectangle, int>)(&GetAreaWidth);
            ThemePaintTable[5] = (nint)(delegate*<ref Rectangle, int>)(&GetAreaHeight);
            ThemePaintTable[6] = (nint)(delegate*<Main, Theme>)(&GetThemeOf);
            ThemePaintTable[7] = (nint)(delegate*<PaintEventArgs, Graphics>)(&GetPaintGraphics);
            ThemePaintTable[8] = (nint)(delegate*<Theme, Color>)(&GetBorderColor);
            ThemePaintTable[9] = (nint)(delegate*<Main, Rectangle, Graphics, Color, void>)(&DrawBorder);
        }

        protected override unsafe void OnPaint(PaintEventArgs e)
        {
            nint[] t = ThemePaintTable;
            ((delegate*<Main, PaintEventArgs, void>)t[0])(this, e);
            ((delegate*<Graphics, SmoothingMode, void>)t[2])(((delegate*<PaintEventArgs, Graphics>)t[1])(e), SmoothingMode.AntiAlias);
            cachedRectangle1 = ((delegate*<Control, Rectangle>)t[3])(this);
            if (((delegate*<ref Rectangle, int>)t[4])(ref cachedRectangle1) > 0 && ((delegate*<ref Rectangle, int>)t[5])(ref cachedRectangle1) > 0)
            {
                Theme theme = ((delegate*<Main, Theme>)t[6])(this);
                ((delegate*<Main, Rectangle, Graphics, Color, void>)t[9])(this, cachedRectangle1, ((delegate*<PaintEventArgs, Graphics>)t[7])(e), ((delegate*<Theme, Color>)t[8])(theme));
            }
            base.OnPaint(e);
        }

        private unsafe void DrawRoundedBorder(Rectangle bounds, Graphics graphics, Color color)
        {
            nint[] t = BorderTable;
            GraphicsPath path = ((delegate*<Main, Rectangle, float, GraphicsPath>)t[1])(this, bounds, ((delegate*<Main, int>)t[0])(this));
            Pen pen = ((delegate*<Color, float, Pen>)t[2])(color, 1f);
            ((delegate*<Graphics, Pen, GraphicsPath, void>)t[3])(graphics, pen, path);
            ((delegate*<IDisposable, void>)t[4])(pen);
            ((delegate*<IDisposable, void>)t[5])(path);
        }

        private static unsafe void InitRoundedPathTable()
        {
            RoundedPathTable = new nint[8];
            RoundedPathTable[0] = (nint)(delegate*<GraphicsPath>)(&CreateGraphicsPath);
            RoundedPathTable[1] = (nint)(delegate*<GraphicsPath, void>)(&StartFigure);
            RoundedPathTable[2] = (nint)(delegate*<ref Rectangle, int>)(&GetRectangleX);
            RoundedPathTable[3] = (nint)(delegate*<ref Rectangle, int>)(&GetRectangleY);
            RoundedPathTable[4] = (nint)(delegate*<ref Rectangle, int>)(&GetRight);
            RoundedPathTable[5] = (nint)(delegate*<ref Rectangle, int>)(&GetBottom);
            RoundedPathTable[6] = (nint)(delegate*<GraphicsPath, float, float, float, float, float, float, void>)(&AddArc);
            RoundedPathTable[7] = (nint)(delegate*<GraphicsPath, void>)(&CloseFigure);
        }

        /// <summary>
        /// The outline of the rectangle with its corners rounded by arcs of the given diameter.
        /// </summary>
        private unsafe GraphicsPath GetRoundedRectanglePath(Rectangle bounds, float radius)
        {
            nint[] t = RoundedPathTable;
            GraphicsPath path = ((delegate*<GraphicsPath>)t[0])();
            ((delegate*<GraphicsPath, void>)t[1])(path);
            var addArc = (delegate*<GraphicsPath, float, float, float, float, float, float, void>)t[6];
            int left = ((delegate*<ref Rectangle, int>)t[2])(ref bounds);
            int top = ((delegate*<ref Rectangle, int>)t[3])(ref bounds);
            int right = ((delegate*<ref Rectangle, int>)t[4])(ref bounds);
            int bottom = ((delegate*<ref Rectangle, int>)t[5])(ref bounds);
            addArc(path, left, top, radius, radius, 180, 90);
            addArc(path, right - radius, top, radius, radius, 270, 90);
            addArc(path, right - radius, bottom - radius, radius, radius, 0, 90);
            addArc(path, left, bottom - radius, radius, radius, 90, 90);
            ((delegate*<GraphicsPath, void>)t[7])(path);
            return path;
        }

        private static unsafe void InitRegionTable()
        {
            RegionTable = new nint[6];
            RegionTable[0] = (nint)(delegate*<Form, FormWindowState>)(&GetWindowState);
            RegionTable[1] = (nint)(delegate*<Control, Rectangle>)(&GetClientRectangle);
            RegionTable[2] = (nint)(delegate*<Main, Rectangle, float, GraphicsPath>)(&CreateRoundedPath);
            RegionTable[3] = (nint)(delegate*<GraphicsPath, Region>)(&CreateRegion);
            RegionTable[4] = (nint)(delegate*<Control, Region, void>)(&SetRegion);
            RegionTable[5] = (nint)(delegate*<IDisposable, void>)(&DisposePath);
        }

        /// <summary>
        /// Rounds the window's corners, except when it is maximized.
        /// </summary>
        private unsafe void UpdateState()
        {
            nint[] t = RegionTable;
            if (((delegate*<Form, FormWindowState>)t[0])(this) == FormWindowState.Maximized)
            {
                ((delegate*<Control, Region, void>)t[4])(this, null);
                return;
            }
            GraphicsPath path = ((delegate*<Main, Rectangle, float, GraphicsPath>)t[2])(this, ((delegate*<Control, Rectangle>)t[1])(this), borderRadius);
            ((delegate*<Control, Region, void>)t[4])(this, ((delegate*<GraphicsPath, Region>)t[3])(path));
            ((delegate*<IDisposable, void>)t[5])(path);
        }

        private static unsafe void InitFormFrameTable()
        {
            FormFrameTable = new nint[14];
            FormFrameTable[0] = (nint)(delegate*<Control, Rectangle>)(&GetControlClientRectangle);
            FormFrameTable[1] = (nint)(delegate*<ref Rectangle, int>)(&GetWidth);
            FormFrameTable[2] = (nint)(delegate*<ref Rectangle, int>)(&GetHeight);
            FormFrameTable[3] = (nint)(delegate*<Matrix>)(&CreateMatrix);
            FormFrameTable[4] = (nint)(delegate*<Matrix, float, float, void>)(&ScaleMatrix);
            FormFrameTable[5] = (nint)(delegate*<Matrix, float, float, void>)(&TranslateMatrix);
            FormFrameTable[6] = (nint)(delegate*<Graphics, Matrix, void>)(&SetTransform);
            FormFrameTable[7] = (nint)(delegate*<Main, Rectangle, float, GraphicsPath>)(&CreateRoundedPath);
            FormFrameTable[8] = (nint)(delegate*<Color, float, Pen>)(&CreatePen);
            FormFrameTable[9] = (nint)(delegate*<Graphics, SmoothingMode, void>)(&SetSmoothingMode);
            FormFrameTable[10] = (nint)(delegate*<Graphics, Pen, GraphicsPath, void>)(&DrawPath);
            FormFrameTable[11] = (nint)(delegate*<IDisposable, void>)(&DisposePen);
            FormFrameTable[12] = (nint)(delegate*<IDisposable, void>)(&DisposePath);
            FormFrameTable[13] = (nint)(delegate*<IDisposable, void>)(&DisposeMatrix);
        }

        /// <summary>
        /// Draws the rounded frame inside the form's edge, the pen's whole width within the client area.
        /// </summary>
        private unsafe void DrawFormFrame(Form form, float radius, Graphics graphics, Color color, float thickness)
        {
            nint[] t = FormFrameTable;
            cachedRectangle2 = ((delegate*<Control, Rectangle>)t[0])(form);
            float width = ((delegate*<ref Rectangle, int>)t[1])(ref cachedRectangle2);
            float height = ((delegate*<ref Rectangle, int>)t[2])(ref cachedRectangle2);
            if (width <= thickness || height <= thickness)
                return;
            Matrix matrix = ((delegate*<Matrix>)t[3])();
            ((delegate*<Matrix, float, float, void>)t[4])(matrix, (width - thickness) / width, (height - thickness) / height);
            ((delegate*<Matrix, float, float, void>)t[5])(matrix, thickness / 2, thickness / 2);
            ((delegate*<Graphics, Matrix, void>)t[6])(graphics, matrix);
            GraphicsPath path = ((delegate*<Main, Rectangle, float, GraphicsPath>)t[7])(this, cachedRectangle2, radius);
            Pen pen = ((delegate*<Color, float, Pen>)t[8])(color, thickness);
            ((delegate*<Graphics, SmoothingMode, void>)t[9])(graphics, SmoothingMode.AntiAlias);
            ((delegate*<Graphics, Pen, GraphicsPath, void>)t[10])(graphics, pen, path);
            graphics.ResetTransform();
            ((delegate*<IDisposable, void>)t[11])(pen);
            ((delegate*<IDisposable, void>)t[12])(path);
            ((delegate*<IDisposable, void>)t[13])(matrix);
        }

        private unsafe void Main_Paint(object sender, PaintEventArgs e)
        {
            nint[] t = FormBorderTable;
            ((delegate*<Graphics, SmoothingMode, void>)t[1])(((delegate*<PaintEventArgs, Graphics>)t[0])(e), SmoothingMode.AntiAlias);
            ((delegate*<Main, Form, float, Graphics, Color, float, void>)t[6])(this, this, ((delegate*<Main, int>)t[2])(this), ((delegate*<PaintEventArgs, Graphics>)t[3])(e), ((delegate*<Main, Color>)t[4])(this), ((delegate*<Main, int>)t[5])(this));
        }

        private unsafe void Panel1_Paint(object sender, PaintEventArgs e)
        {
            nint[] t = PanelBorderTable;
            ((delegate*<Graphics, SmoothingMode, void>)t[1])(((delegate*<PaintEventArgs, Graphics>)t[0])(e), SmoothingMode.AntiAlias);
            Panel panel = ((delegate*<Main, Panel>)t[2])(this);
            float radius = ((delegate*<Main, int>)t[3])(this) - ((delegate*<Main, int>)t[4])(this);
            ((delegate*<Main, Control, float, Graphics, Color, void>)t[7])(this, panel, radius, ((delegate*<PaintEventArgs, Graphics>)t[5])(e), ((delegate*<Main, Color>)t[6])(this));
        }

        /// <summary>
        /// Clips the control to a rounded rectangle and draws its edge.
        /// </summary>
        private unsafe void DrawControlBorder(Control control, float radius, Graphics graphics, Color color)
        {
            nint[] t = ControlBorderTable;
            GraphicsPath path = ((delegate*<Main, Rectangle, float, GraphicsPath>)t[1])(this, ((delegate*<Control, Rectangle>)t[0])(control), radius);
            Pen pen = ((delegate*<Color, float, Pen>)t[2])(color, 1f);
            ((delegate*<Graphics, SmoothingMode, void>)t[3])(graphics, SmoothingMode.AntiAlias);
            ((delegate*<Control, Region, void>)t[5])(control, ((delegate*<GraphicsPath, Region>)t[4])(path));
            ((delegate*<Graphics, Pen, GraphicsPath, void>)t[6])(graphics, pen, path);
            ((delegate*<IDisposable, void>)t[7])(pen);
            ((delegate*<IDisposable, void>)t[8])(path);
        }

        private void RunUpdateState() => CallTable(RunTable, this);

        private static unsafe void CallTable(nint[] table, Main main) => ((delegate*<Main, void>)table[0])(main);

        private static unsafe void InvalidateThrough(nint[] table, Control control) => ((delegate*<Control, void>)table[0])(control);

        private unsafe void TitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            ((delegate*<void>)DragTable[0])();
            ((delegate*<nint, int, int, int, void>)DragTable[2])(((delegate*<Control, nint>)DragTable[1])(this), 0x112, 0xf012, 0);
        }

        private unsafe void CloseButton_Click(object sender, EventArgs e) => ((delegate*<Form, void>)CloseTable[0])(this);

        /// <summary>
        /// Menu set-up: the menu buttons in their order, each with its click and hover handlers.
        /// </summary>
        private unsafe void SetUpMenu()
        {
            nint[] t = MenuSetupTable;
            List<Guna2Button> buttons = ((delegate*<Main, List<Guna2Button>>)t[0])(this);
            var add = (delegate*<List<Guna2Button>, Guna2Button, void>)t[2];
            add(buttons, ((delegate*<Main, Guna2Button>)t[1])(this));
            add(buttons, ((delegate*<Main, Guna2Button>)t[3])(this));
            add(buttons, ((delegate*<Main, Guna2Button>)t[4])(this));
            add(buttons, ((delegate*<Main, Guna2Button>)t[5])(this));
            add(buttons, ((delegate*<Main, Guna2Button>)t[6])(this));
            for (int i = 0; i < ((delegate*<List<Guna2Button>, int>)t[14])(buttons); i++)
            {
                MenuButtonHandlers state = ((delegate*<MenuButtonHandlers>)t[7])();
                state.main = this;
                state.index = i;
                Guna2Button button = ((delegate*<List<Guna2Button>, int, Guna2Button>)t[8])(buttons, i);
                ((delegate*<Control, MouseEventHandler, void>)t[10])(button, state.Click);
                ((delegate*<Control, EventHandler, void>)t[12])(button, state.Enter);
                ((delegate*<Control, EventHandler, void>)t[13])(button, state.Leave);
            }
        }

        private sealed class MenuButtonHandlers
        {
            public Main main;
            public int index;

            public unsafe void Click(object sender, MouseEventArgs e)
            {
                main.currentTab = index;
                ((delegate*<Main, int, void>)SelectTable[1])(main, ((delegate*<Main, int>)SelectTable[0])(main));
            }

            public void Enter(object sender, EventArgs e) => main.PaintMenuButton(index, ActiveButtonTable);

            public void Leave(object sender, EventArgs e) => main.PaintMenuButton(index, InactiveButtonTable);
        }

        /// <summary>
        /// Hover colour of a menu button (active or inactive table); the chosen button keeps its own.
        /// </summary>
        private unsafe void PaintMenuButton(int index, nint[] t)
        {
            if (index == ((delegate*<Main, int>)t[0])(this))
                return;
            ((delegate*<Control, Color, void>)t[4])(((delegate*<List<Guna2Button>, int, Guna2Button>)t[2])(((delegate*<Main, List<Guna2Button>>)t[1])(this), index), ((delegate*<Main, Color>)t[3])(this));
        }

        private static unsafe void InitSelectMenuItemTable()
        {
            SelectMenuItemTable = new nint[19];
            SelectMenuItemTable[0] = (nint)(delegate*<Main, List<Guna2Button>>)(&GetAllMenuButtons);
            SelectMenuItemTable[1] = (nint)(delegate*<List<Guna2Button>, List<Guna2Button>.Enumerator>)(&GetButtonEnumerator);
            SelectMenuItemTable[2] = (nint)(delegate*<ref List<Guna2Button>.Enumerator, Guna2Button>)(&GetCurrentButton);
            SelectMenuItemTable[3] = (nint)(delegate*<Main, Color>)(&GetDefaultButtonColor);
            SelectMenuItemTable[4] = (nint)(delegate*<Control, Color, void>)(&SetDefaultBackColor);
            SelectMenuItemTable[5] = (nint)(delegate*<ref List<Guna2Button>.Enumerator, bool>)(&MoveNextButton);
            SelectMenuItemTable[6] = (nint)(delegate*<ref List<Guna2Button>.Enumerator, void>)(&DisposeButtonEnumerator);
            SelectMenuItemTable[7] = (nint)(delegate*<Main, int>)(&GetIndicatorIndex);
            SelectMenuItemTable[8] = (nint)(delegate*<List<Guna2Button>, int, Guna2Button>)(&GetIndexedButton);
            SelectMenuItemTable[9] = (nint)(delegate*<Main, Color>)(&GetHighlightColor);
            SelectMenuItemTable[10] = (nint)(delegate*<Main, Panel>)(&GetIndicatorPanel);
            SelectMenuItemTable[11] = (nint)(delegate*<List<Guna2Button>, int, Guna2Button>)(&GetMenuButtonAt);
            SelectMenuItemTable[12] = (nint)(delegate*<Control, Point>)(&GetControlLocation);
            SelectMenuItemTable[13] = (nint)(delegate*<ref Point, int>)(&GetPointY);
            SelectMenuItemTable[14] = (nint)(delegate*<int, int, Point>)(&CreatePoint);
            SelectMenuItemTable[15] = (nint)(delegate*<Control, Point, void>)(&SetLocation);
            SelectMenuItemTable[16] = (nint)(delegate*<Control, void>)(&BringControlToFront);
            SelectMenuItemTable[17] = (nint)(delegate*<Main, TabControl2>)(&GetTabController);
            SelectMenuItemTable[18] = (nint)(delegate*<TabControl, int, void>)(&SelectTabPage);
        }

        /// <summary>
        /// Shows the page of the menu button at index: the button highlighted, the indicator beside it.
        /// </summary>
        private unsafe void SelectMenuItem(int index)
        {
            nint[] t = SelectMenuItemTable;
            currentTab = index;
            List<Guna2Button> buttons = ((delegate*<Main, List<Guna2Button>>)t[0])(this);
            var setBackColor = (delegate*<Control, Color, void>)t[4];
            buttonEnumerator = ((delegate*<List<Guna2Button>, List<Guna2Button>.Enumerator>)t[1])(buttons);
            while (((delegate*<ref List<Guna2Button>.Enumerator, bool>)t[5])(ref buttonEnumerator))
                setBackColor(((delegate*<ref List<Guna2Button>.Enumerator, Guna2Button>)t[2])(ref buttonEnumerator), ((delegate*<Main, Color>)t[3])(this));
            ((delegate*<ref List<Guna2Button>.Enumerator, void>)t[6])(ref buttonEnumerator);
            int selected = ((delegate*<Main, int>)t[7])(this);
            setBackColor(((delegate*<List<Guna2Button>, int, Guna2Button>)t[8])(buttons, selected), ((delegate*<Main, Color>)t[9])(this));
            Panel indicator = ((delegate*<Main, Panel>)t[10])(this);
            cachedPoint3 = ((delegate*<Control, Point>)t[12])(((delegate*<List<Guna2Button>, int, Guna2Button>)t[11])(buttons, selected));
            ((delegate*<Control, Point, void>)t[15])(indicator, ((delegate*<int, int, Point>)t[14])(0, ((delegate*<ref Point, int>)t[13])(ref cachedPoint3)));
            ((delegate*<Control, void>)t[16])(indicator);
            ((delegate*<TabControl, int, void>)t[18])(((delegate*<Main, TabControl2>)t[17])(this), selected);
        }

        #endregion

        #region Generator: settings, length, generate, copy, toasts

        private unsafe void CharacterSetToggle_CheckedChanged(object sender, EventArgs e)
        {
            nint[] t = SaveSettingsTable;
            if (((delegate*<Main, bool>)t[0])(this))
                return;
            GeneratorSettings settings = ((delegate*<Main, GeneratorSettings>)t[1])(this);
            var isChecked = (delegate*<Guna2ToggleSwitch, bool>)t[3];
            ((delegate*<GeneratorSettings, bool, void>)t[4])(settings, isChecked(((delegate*<Main, Guna2ToggleSwitch>)t[2])(this)));
            ((delegate*<GeneratorSettings, bool, void>)t[6])(settings, isChecked(((delegate*<Main, Guna2ToggleSwitch>)t[5])(this)));
            ((delegate*<GeneratorSettings, bool, void>)t[8])(settings, isChecked(((delegate*<Main, Guna2ToggleSwitch>)t[7])(this)));
            ((delegate*<GeneratorSettings, bool, void>)t[10])(settings, isChecked(((delegate*<Main, Guna2ToggleSwitch>)t[9])(this)));
            ((delegate*<SettingsManager, GeneratorSettings, void>)t[12])(((delegate*<Main, SettingsManager>)t[11])(this), settings);
        }

        /// <summary>
        /// Puts the character sets of the settings into the toggles, without saving them back.
        /// </summary>
        private unsafe void LoadCharacterSets()
        {
            nint[] t = LoadSettingsTable;
            isLoadingSettings = true;
            GeneratorSettings settings = ((delegate*<Main, GeneratorSettings>)t[1])(this);
            var setChecked = (delegate*<Guna2ToggleSwitch, bool, void>)t[3];
            setChecked(((delegate*<Main, Guna2ToggleSwitch>)t[0])(this), ((delegate*<GeneratorSettings, bool>)t[2])(settings));
            setChecked(((delegate*<Main, Guna2ToggleSwitch>)t[4])(this), ((delegate*<GeneratorSettings, bool>)t[5])(settings));
            setChecked(((delegate*<Main, Guna2ToggleSwitch>)t[6])(this), ((delegate*<GeneratorSettings, bool>)t[7])(settings));
            setChecked(((delegate*<Main, Guna2ToggleSwitch>)t[8])(this), ((delegate*<GeneratorSettings, bool>)t[9])(settings));
            isLoadingSettings = false;
        }

        private void SaveSettingsData()
        {
            settingsManager.SaveSettings(settings);
            ShowToast(ToastType.Done, "Settings saved.");
        }

        private void ResetSettingsData()
        {
            settings = settingsManager.CreateDefaultSettings();
            settingsManager.SaveSettings(settings);
            LoadCharacterSets();
            lengthTrackBar.Value = settings.PasswordLength;
            lengthTextBox.Text = settings.PasswordLength.ToString();
            ShowToast(ToastType.Done, "Default settings restored.");
        }

        private static unsafe void InitGeneratorTable()
        {
            GeneratorTable = new nint[16];
            GeneratorTable[0] = (nint)(delegate*<Random>)(&CreateRandom);
            GeneratorTable[1] = (nint)(delegate*<Main, GeneratorSettings>)(&GetSettingsForGeneration);
            GeneratorTable[2] = (nint)(delegate*<GeneratorSettings, bool>)(&IsUppercaseUsed);
            GeneratorTable[3] = (nint)(delegate*<GeneratorSettings, bool>)(&IsLowercaseUsed);
            GeneratorTable[4] = (nint)(delegate*<GeneratorSettings, bool>)(&IsNumbersUsed);
            GeneratorTable[5] = (nint)(delegate*<GeneratorSettings, bool>)(&IsSymbolsUsed);
            GeneratorTable[6] = (nint)(delegate*<Main, ToastType, string, void>)(&ShowGeneratorToast);
            GeneratorTable[7] = (nint)(delegate*<Main, string>)(&GetUppercaseChars);
            GeneratorTable[8] = (nint)(delegate*<string, string, string>)(&Concat);
            GeneratorTable[9] = (nint)(delegate*<Main, string>)(&GetLowercaseChars);
            GeneratorTable[10] = (nint)(delegate*<Main, string>)(&GetNumberChars);
            GeneratorTable[11] = (nint)(delegate*<Main, string>)(&GetSymbolChars);
            GeneratorTable[12] = (nint)(delegate*<string, int>)(&GetLength);
            GeneratorTable[13] = (nint)(delegate*<Random, int, int>)(&NextRandom);
            GeneratorTable[14] = (nint)(delegate*<string, int, char>)(&GetCharAt);
            GeneratorTable[15] = (nint)(delegate*<ref char, string>)(&CharToString);
        }

        /// <summary>
        /// A random password of the given length drawn from the chosen character sets; none chosen: an error toast and "".
        /// </summary>
        private unsafe string GeneratePassword(int length)
        {
            nint[] t = GeneratorTable;
            Random random = ((delegate*<Random>)t[0])();
            GeneratorSettings settings = ((delegate*<Main, GeneratorSettings>)t[1])(this);
            var concat = (delegate*<string, string, string>)t[8];
            string characters = "";
            if (((delegate*<GeneratorSettings, bool>)t[2])(settings))
                characters = concat(characters, ((delegate*<Main, string>)t[7])(this));
            if (((delegate*<GeneratorSettings, bool>)t[3])(settings))
                characters = concat(characters, ((delegate*<Main, string>)t[9])(this));
            if (((delegate*<GeneratorSettings, bool>)t[4])(settings))
                characters = concat(characters, ((delegate*<Main, string>)t[10])(this));
            if (((delegate*<GeneratorSettings, bool>)t[5])(settings))
                characters = concat(characters, ((delegate*<Main, string>)t[11])(this));

            int count = ((delegate*<string, int>)t[12])(characters);
            if (count == 0)
            {
                ((delegate*<Main, ToastType, string, void>)t[6])(this, ToastType.Error, "Choose at least one character set.");
                return "";
            }

            string password = "";
            for (int i = 0; i < length; i++)
            {
                char character = ((delegate*<string, int, char>)t[14])(characters, ((delegate*<Random, int, int>)t[13])(random, count));
                password = concat(password, ((delegate*<ref char, string>)t[15])(ref character));
            }
            return password;
        }

        private unsafe void GenerateButton_Click(object sender, EventArgs e)
        {
            nint[] t = GenerateTable;
            int length = ((delegate*<GeneratorSettings, int>)t[1])(((delegate*<Main, GeneratorSettings>)t[0])(this));
            string password = ((delegate*<Main, int, string>)t[2])(this, length);
            ((delegate*<Control, string, void>)t[4])(((delegate*<Main, Guna2TextBox>)t[3])(this), password);
        }

        private unsafe void CopyButton_Click(object sender, EventArgs e)
        {
            nint[] t = CopyTable;
            string text = ((delegate*<Control, string>)t[1])(((delegate*<Main, Guna2TextBox>)t[0])(this));
            if (((delegate*<string, string, bool>)t[2])(text, ""))
            {
                ((delegate*<string, void>)t[3])(text);
                ((delegate*<Main, ToastType, string, void>)t[4])(this, ToastType.Done, "Password copied to the clipboard.");
            }
        }

        private unsafe void ShowToast(ToastType type, string message)
        {
            nint[] t = ToastTable;
            ToastForm toast = ((delegate*<ToastType, string, ToastForm>)t[0])(type, message);
            ToastForm.Stack.Add(toast);
            ToastForm.Arrange(this);
            toast.FormClosed += (sender, e) => _RemoveToast(toast);
            ((delegate*<Control, void>)t[1])(toast);
        }

        #endregion

        #region Library: open, list, add, remove, hide, filter, reorder

        /// <summary>
        /// Loads the library again: the view cleared, then the entries of the file listed page by page.
        /// </summary>
        private void LoadLibrary()
        {
            ClearLibraryView();
            if (libraryManager.IsValidFile(libraryPassword))
            {
                libraryElements = libraryManager.LoadFromFile(libraryFile, libraryPassword);
                BuildLibraryList();
            }
            else
                ShowToast(ToastType.Error, "This password does not open the library.");
            CreatePaging();
            ShowPage(CurrentPageNumber);
            HidePasswordsIfChosen();
            PasswordsText.Text = $"{libraryElements.Count} passwords";
        }

        private void OpenLibrary(nint[] table)
        {
            libraryFile = textBox2.Text;
            libraryPassword = textBox3.Text;
            CallTable(table, this);
        }

        private unsafe void BrowseButton_Click(object sender, EventArgs e)
        {
            nint[] t = BrowseTable;
            OpenFileDialog dialog = ((delegate*<Main, OpenFileDialog>)t[0])(this);
            if (((delegate*<CommonDialog, DialogResult>)t[1])(dialog) != DialogResult.OK || ((delegate*<string, bool>)t[3])(((delegate*<FileDialog, string>)t[2])(dialog)))
                return;
            ((delegate*<Control, string, void>)t[6])(((delegate*<Main, Guna2TextBox>)t[4])(this), ((delegate*<FileDialog, string>)t[5])(dialog));
            if (textBox3.Text != "")
                OpenLibrary(BrowseLoadTable);
        }

        private unsafe void ClearLibraryView()
        {
            nint[] t = ClearTable;
            var setText = (delegate*<Control, string, void>)t[1];
            setText(((delegate*<Main, Guna2TextBox>)t[0])(this), "");
            setText(((delegate*<Main, Guna2TextBox>)t[2])(this), "");
            ((delegate*<Control.ControlCollection, void>)t[5])(((delegate*<Control, Control.ControlCollection>)t[4])(((delegate*<Main, FlowLayoutPanel>)t[3])(this)));
            ((delegate*<List<LibraryElement>, void>)t[7])(((delegate*<Main, List<LibraryElement>>)t[6])(this));
            ((delegate*<List<ListItem>, void>)t[9])(((delegate*<Main, List<ListItem>>)t[8])(this));
        }

        private unsafe void BuildLibraryList()
        {
            nint[] t = LibraryListTable;
            List<LibraryElement> elements = ((delegate*<Main, List<LibraryElement>>)t[0])(this);
            var addClick = (delegate*<Control, EventHandler, void>)t[18];
            for (int i = 0; i < ((delegate*<List<LibraryElement>, int>)t[1])(elements); i++)
            {
                EntryHandlers entry = ((delegate*<EntryHandlers>)t[2])();
                entry.main = this;
                entry.index = i;
                List<ListItem> items = ((delegate*<Main, List<ListItem>>)t[3])(this);
                ((delegate*<List<ListItem>, ListItem, void>)t[5])(items, ((delegate*<ListItem>)t[4])());
                ListItem item = ((delegate*<List<ListItem>, int, ListItem>)t[6])(items, i);
                LibraryElement element = ((delegate*<List<LibraryElement>, int, LibraryElement>)t[7])(elements, i);
                ((delegate*<ListItem, string, void>)t[9])(item, ((delegate*<LibraryElement, string>)t[8])(element));
                ((delegate*<ListItem, string, void>)t[11])(item, ((delegate*<LibraryElement, string>)t[10])(element));
                ((delegate*<Control.ControlCollection, Control, void>)t[15])(((delegate*<Control, Control.ControlCollection>)t[13])(((delegate*<Main, FlowLayoutPanel>)t[12])(this)), ((delegate*<List<ListItem>, int, ListItem>)t[14])(items, i));
                addClick(((delegate*<ListItem, Guna2Button>)t[16])(item), entry.Remove);
                addClick(((delegate*<ListItem, Guna2Button>)t[19])(item), entry.Edit);
            }
            if (((delegate*<List<LibraryElement>, int>)t[20])(elements) > 0)
                ((delegate*<Main, void>)t[21])(this);
        }

        private sealed class EntryHandlers
        {
            public Main main;
            public int index;

            public void Remove(object sender, EventArgs e) => main.RemoveEntry(index);

            public void Edit(object sender, EventArgs e) => main.EditEntry(index);
        }

        /// <summary>
        /// Opens the edit panel on entry index, or empty for a new entry when index is -1.
        /// </summary>
        private void EditEntry(int index)
        {
            LibraryElement element = index < 0 ? new LibraryElement("", "", false) : libraryElements[index];
            WatchEntry.Visible = false;
            NoEntrySelected.Visible = false;
            EditEntryPanel.Visible = true;
            EditEntrySaveButton.Tag = index;
            EditEntryEntryNameTextBox.Text = element.Name;
            EditEntryPasswordTextBox.Text = element.Password;
            PasswordHidden.Checked = element.PasswordHidden;
        }

        private void RemoveEntry(int index)
        {
            libraryElements.RemoveAt(index);
            libraryManager.SaveToFile(libraryElements, libraryPassword);
            CallTable(RemoveLoadTable, this);
        }

        private static unsafe void InitAddEntryTable()
        {
            AddEntryTable = new nint[23];
            AddEntryTable[0] = (nint)(delegate*<NewEntryHandlers>)(&CreateIndexHolder);
            AddEntryTable[1] = (nint)(delegate*<LibraryElement>)(&CreateLibraryElement);
            AddEntryTable[2] = (nint)(delegate*<LibraryElement, string, void>)(&SetElementName);
            AddEntryTable[3] = (nint)(delegate*<LibraryElement, string, void>)(&SetElementPassword);
            AddEntryTable[4] = (nint)(delegate*<ListItem>)(&CreateNewListItem);
            AddEntryTable[5] = (nint)(delegate*<LibraryElement, string>)(&GetNewElementName);
            AddEntryTable[6] = (nint)(delegate*<ListItem, string, void>)(&SetNewItemPasswordName);
            AddEntryTable[7] = (nint)(delegate*<LibraryElement, string>)(&GetNewElementPassword);
            AddEntryTable[8] = (nint)(delegate*<ListItem, string, void>)(&SetNewItemPassword);
            AddEntryTable[9] = (nint)(delegate*<Main, List<ListItem>>)(&GetItemsForAdd);
            AddEntryTable[10] = (nint)(delegate*<List<ListItem>, int>)(&GetListItemCount);
            AddEntryTable[11] = (nint)(delegate*<ListItem, Guna2Button>)(&GetNewRemoveButton);
            AddEntryTable[12] = (nint)(delegate*<Control, EventHandler, void>)(&AddNewClickHandler);
            AddEntryTable[13] = (nint)(delegate*<ListItem, Guna2Button>)(&GetNewEditButton);
            AddEntryTable[14] = (nint)(delegate*<Main, FlowLayoutPanel>)(&GetPanelForAdd);
            AddEntryTable[15] = (nint)(delegate*<Control, Control.ControlCollection>)(&GetPanelControlsForAdd);
            AddEntryTable[16] = (nint)(delegate*<Control.ControlCollection, Control, void>)(&AddToPanel);
            AddEntryTable[17] = (nint)(delegate*<Main, List<LibraryElement>>)(&GetElementsForAdd);
            AddEntryTable[18] = (nint)(delegate*<List<LibraryElement>, LibraryElement, void>)(&AddLibraryElement);
            AddEntryTable[19] = (nint)(delegate*<List<ListItem>, ListItem, void>)(&AddNewListItem);
            AddEntryTable[20] = (nint)(delegate*<NewEntryHandlers, int>)(&GetIndexOf);
            AddEntryTable[21] = (nint)(delegate*<Main, int, void>)(&CallRemoveAt);
            AddEntryTable[22] = (nint)(delegate*<Main, void>)(&CallRefreshAfterRemove);
        }

        /// <summary>
        /// The add page's Add: the entry joins the library, which is saved and loaded again.
        /// </summary>
        private unsafe void AddButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(textBox5.Text) || string.IsNullOrWhiteSpace(textBox6.Text))
            {
                ShowToast(ToastType.Error, "Please complete both fields to add a password entry to the library.");
                return;
            }
            nint[] t = AddEntryTable;
            NewEntryHandlers holder = ((delegate*<NewEntryHandlers>)t[0])();
            holder.main = this;
            LibraryElement element = ((delegate*<LibraryElement>)t[1])();
            ((delegate*<LibraryElement, string, void>)t[2])(element, textBox5.Text);
            ((delegate*<LibraryElement, string, void>)t[3])(element, textBox6.Text);
            ListItem item = ((delegate*<ListItem>)t[4])();
            ((delegate*<ListItem, string, void>)t[6])(item, ((delegate*<LibraryElement, string>)t[5])(element));
            ((delegate*<ListItem, string, void>)t[8])(item, ((delegate*<LibraryElement, string>)t[7])(element));
            List<ListItem> items = ((delegate*<Main, List<ListItem>>)t[9])(this);
            holder.index = ((delegate*<List<ListItem>, int>)t[10])(items);
            var addClick = (delegate*<Control, EventHandler, void>)t[12];
            addClick(((delegate*<ListItem, Guna2Button>)t[11])(item), holder.Remove);
            addClick(((delegate*<ListItem, Guna2Button>)t[13])(item), holder.Edit);
            ((delegate*<Control.ControlCollection, Control, void>)t[16])(((delegate*<Control, Control.ControlCollection>)t[15])(((delegate*<Main, FlowLayoutPanel>)t[14])(this)), item);
            ((delegate*<List<LibraryElement>, LibraryElement, void>)t[18])(((delegate*<Main, List<LibraryElement>>)t[17])(this), element);
            ((delegate*<List<ListItem>, ListItem, void>)t[19])(items, item);

            libraryManager.SaveToFile(libraryElements, libraryPassword);
            textBox5.Text = "";
            textBox6.Text = "";
            ((delegate*<Main, ToastType, string, void>)AddedToastLoadTable[0])(this, ToastType.Done, "Added to password library.");
            ((delegate*<Main, void>)AddedToastLoadTable[1])(this);
        }

        private sealed class NewEntryHandlers
        {
            public Main main;
            public int index;

            public unsafe void Remove(object sender, EventArgs e)
            {
                nint[] t = AddEntryTable;
                ((delegate*<Main, int, void>)t[21])(main, ((delegate*<NewEntryHandlers, int>)t[20])(this));
                ((delegate*<Main, void>)t[22])(main);
            }

            public void Edit(object sender, EventArgs e) => main.EditEntry(index);
        }

        private unsafe void HidePasswordsIfChosen()
        {
            nint[] t = HideIfChosenTable;
            if (((delegate*<Guna2ToggleSwitch, bool>)t[1])(((delegate*<Main, Guna2ToggleSwitch>)t[0])(this)))
                ((delegate*<Main, void>)t[2])(this);
        }

        private unsafe void HidePasswordsToggle_CheckedChanged(object sender, EventArgs e)
        {
            nint[] t = HidePasswordsTable;
            if (((delegate*<Guna2ToggleSwitch, bool>)t[1])(((delegate*<Main, Guna2ToggleSwitch>)t[0])(this)))
                ((delegate*<Main, void>)t[2])(this);
            else
                ((delegate*<Main, void>)t[3])(this);
        }

        private void HidePasswords()
        {
            foreach (ListItem item in listItems)
                item.PasswordHidden = true;
        }

        private void ShowPasswords()
        {
            foreach (ListItem item in listItems)
                item.PasswordHidden = false;
        }

        private static unsafe void InitFilterTable()
        {
            FilterTable = new nint[12];
            FilterTable[0] = (nint)(delegate*<Main, Guna2TextBox>)(&AsErrorComEventInterfaceAttribute);
            FilterTable[1] = (nint)(delegate*<Control, string>)(&CrossProcessFirstPermissionThatFailed);
            FilterTable[2] = (nint)(delegate*<string, string>)(&getCounterSectionReceiveHandled);
            FilterTable[3] = (nint)(delegate*<Main, List<ListItem>>)(&IsSecuritySafeCriticalValidKeySize);
            FilterTable[4] = (nint)(delegate*<List<ListItem>, List<ListItem>.Enumerator>)(&HaveHourEntryPointCommandLineFile);
            FilterTable[5] = (nint)(delegate*<ref List<ListItem>.Enumerator, ListItem>)(&NewSlotAddOn);
            FilterTable[6] = (nint)(delegate*<ListItem, string>)(&getKeepAliveTargetTypeName);
            FilterTable[7] = (nint)(delegate*<string, string, bool>)(&getLegalKeySizesgetScheduledConcurrent);
            FilterTable[8] = (nint)(delegate*<ListItem, string>)(&getIdentityObjectSyncStack);
            FilterTable[9] = (nint)(delegate*<Control, bool, void>)(&PopipoprFormC);
            FilterTable[10] = (nint)(delegate*<ref List<ListItem>.Enumerator, bool>)(&FireAssemblyReferenceDependentAssemblyCodebase);
            FilterTable[11] = (nint)(delegate*<ref List<ListItem>.Enumerator, void>)(&IExpandoPrelink);
        }

        /// <summary>
        /// Shows only the list items whose name or password holds the search text.
        /// </summary>
        private unsafe void FilterLibraryList()
        {
            nint[] t = FilterTable;
            var lower = (delegate*<string, string>)t[2];
            var contains = (delegate*<string, string, bool>)t[7];
            string text = lower(((delegate*<Control, string>)t[1])(((delegate*<Main, Guna2TextBox>)t[0])(this)));
            listItemEnumerator1 = ((delegate*<List<ListItem>, List<ListItem>.Enumerator>)t[4])(((delegate*<Main, List<ListItem>>)t[3])(this));
            while (((delegate*<ref List<ListItem>.Enumerator, bool>)t[10])(ref listItemEnumerator1))
            {
                ListItem item = ((delegate*<ref List<ListItem>.Enumerator, ListItem>)t[5])(ref listItemEnumerator1);
                bool match = contains(lower(((delegate*<ListItem, string>)t[6])(item)), text) || contains(lower(((delegate*<ListItem, string>)t[8])(item)), text);
                ((delegate*<Control, bool, void>)t[9])(item, match);
            }
            ((delegate*<ref List<ListItem>.Enumerator, void>)t[11])(ref listItemEnumerator1);
        }

        private static unsafe void InitSearchBoxTable()
        {
            SearchBoxTable = new nint[9];
            SearchBoxTable[0] = (nint)(delegate*<Main, Guna2TextBox>)(&MessageEndUnderlyingField);
            SearchBoxTable[1] = (nint)(delegate*<Control, string>)(&AssemblyIdentityStageComponentFile);
            SearchBoxTable[2] = (nint)(delegate*<string, string>)(&GCCollectionModerangeSize);
            SearchBoxTable[3] = (nint)(delegate*<Main, List<ListItem>>)(&ShortInlineBrTargetgetSetActorAsReferenceWhenCopyingClaimsIdentity);
            SearchBoxTable[4] = (nint)(delegate*<List<ListItem>, List<ListItem>.Enumerator>)(&CompareProcessArchitecture);
            SearchBoxTable[5] = (nint)(delegate*<ref List<ListItem>.Enumerator, ListItem>)(&LeaseManagerPollTimeUnsafeInterfaces);
            SearchBoxTable[6] = (nint)(delegate*<Control, bool, void>)(&getDeclaredEventsrangeManager);
            SearchBoxTable[7] = (nint)(delegate*<ref List<ListItem>.Enumerator, bool>)(&setCompoundAceTypeClear);
            SearchBoxTable[8] = (nint)(delegate*<ref List<ListItem>.Enumerator, void>)(&ServiceSidComposeWith);
        }

        /// <summary>
        /// The search box changed: an empty box shows every list item, any other text filters them.
        /// </summary>
        private unsafe void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            nint[] t = SearchBoxTable;
            string text = ((delegate*<string, string>)t[2])(((delegate*<Control, string>)t[1])(((delegate*<Main, Guna2TextBox>)t[0])(this)));
            if (text == "")
            {
                listItemEnumerator2 = ((delegate*<List<ListItem>, List<ListItem>.Enumerator>)t[4])(((delegate*<Main, List<ListItem>>)t[3])(this));
                while (((delegate*<ref List<ListItem>.Enumerator, bool>)t[7])(ref listItemEnumerator2))
                    ((delegate*<Control, bool, void>)t[6])(((delegate*<ref List<ListItem>.Enumerator, ListItem>)t[5])(ref listItemEnumerator2), true);
                ((delegate*<ref List<ListItem>.Enumerator, void>)t[8])(ref listItemEnumerator2);
            }
            else
                FilterLibraryList();
            DisplaySearch(text);
        }

        private static unsafe void InitScrollTimerTable()
        {
            ScrollTimerTable = new nint[17];
            ScrollTimerTable[0] = (nint)(delegate*<Main, bool>)(&InvalidTimeZoneExceptionConstrainedCopy);
            ScrollTimerTable[1] = (nint)(delegate*<Main, FlowLayoutPanel>)(&getIsSealedGetEnvironmentVariable);
            ScrollTimerTable[2] = (nint)(delegate*<Point>)(&ShaForNonSecretPurposesHashHelpers);
            ScrollTimerTable[3] = (nint)(delegate*<Control, Point, Point>)(&getModulesTypeLoadExceptionHolder);
            ScrollTimerTable[4] = (nint)(delegate*<ScrollableControl, VScrollProperties>)(&MLangEncodersetCreate);
            ScrollTimerTable[5] = (nint)(delegate*<ScrollProperties, int>)(&GetRemoveMethodSoapPositiveInteger);
            ScrollTimerTable[6] = (nint)(delegate*<ref Point, int>)(&InArgCountgetSynchronization);
            ScrollTimerTable[7] = (nint)(delegate*<ref Point, int>)(&RuntimePropertyInfoIsVisible);
            ScrollTimerTable[8] = (nint)(delegate*<Control, int>)(&HMACCreatePermissionSet);
            ScrollTimerTable[9] = (nint)(delegate*<ScrollableControl, VScrollProperties>)(&UIntTypeInfoPercentGroupSeparator);
            ScrollTimerTable[10] = (nint)(delegate*<ScrollProperties, int>)(&EnumInstallationReferencesCalendarData);
            ScrollTimerTable[11] = (nint)(delegate*<Control, Size>)(&AtNotationGetFilterAsTupled);
            ScrollTimerTable[12] = (nint)(delegate*<ref Size, int>)(&ResourceTypeIdStringSize);
            ScrollTimerTable[13] = (nint)(delegate*<int, int, int>)(&ReadLineAsyncgetBootstrapContext);
            ScrollTimerTable[14] = (nint)(delegate*<int, int, int>)(&getEventSourceResourceManagerNeutralResourceAttributeMissing);
            ScrollTimerTable[15] = (nint)(delegate*<ScrollProperties, int, void>)(&CMSASSEMBLYREFERENCEFLAGsetPrivateBinPathProbe);
            ScrollTimerTable[16] = (nint)(delegate*<Control, void>)(&UrlIdentityPermissionAttributeNegate);
        }

        /// <summary>
        /// While an item is dragged, scrolls the list when the cursor is near its top or bottom edge.
        /// </summary>
        private unsafe void LibraryScrollTimer_Tick(object sender, EventArgs e)
        {
            nint[] t = ScrollTimerTable;
            if (!((delegate*<Main, bool>)t[0])(this))
                return;
            FlowLayoutPanel panel = ((delegate*<Main, FlowLayoutPanel>)t[1])(this);
            cachedPoint1 = ((delegate*<Control, Point, Point>)t[3])(panel, ((delegate*<Point>)t[2])());
            VScrollProperties scroll = ((delegate*<ScrollableControl, VScrollProperties>)t[4])(panel);
            var max = (delegate*<int, int, int>)t[14];
            int value = ((delegate*<ScrollProperties, int>)t[5])(scroll);
            if (((delegate*<ref Point, int>)t[6])(ref cachedPoint1) < 20)
                value = max(value - 10, 0);
            else if (((delegate*<ref Point, int>)t[7])(ref cachedPoint1) > ((delegate*<Control, int>)t[8])(panel) - 20)
            {
                cachedSize = ((delegate*<Control, Size>)t[11])(panel);
                int last = ((delegate*<ScrollProperties, int>)t[10])(((delegate*<ScrollableControl, VScrollProperties>)t[9])(panel)) - ((delegate*<ref Size, int>)t[12])(ref cachedSize);
                value = max(((delegate*<int, int, int>)t[13])(value + 10, last), 0);
            }
            else
                return;
            ((delegate*<ScrollProperties, int, void>)t[15])(scroll, value);
            ((delegate*<Control, void>)t[16])(panel);
        }

        private unsafe void LibraryPanel_DragEnter(object sender, DragEventArgs e)
        {
            nint[] t = DragEnterTable;
            IDataObject data = ((delegate*<DragEventArgs, IDataObject>)t[0])(e);
            if (((delegate*<IDataObject, Type, bool>)t[2])(data, ((delegate*<RuntimeTypeHandle, Type>)t[1])(typeof(ListItem).TypeHandle)))
            {
                ((delegate*<DragEventArgs, DragDropEffects, void>)t[3])(e, DragDropEffects.Move);
                isDragging = true;
            }
        }

        /// <summary>
        /// Highlights the list item under the cursor while an item is dragged.
        /// </summary>
        private unsafe void LibraryPanel_DragOver(object sender, DragEventArgs e)
        {
            nint[] t = DragOverTable;
            IDataObject data = ((delegate*<DragEventArgs, IDataObject>)t[0])(e);
            Type format = ((delegate*<RuntimeTypeHandle, Type>)t[1])(typeof(ListItem).TypeHandle);
            if (!((delegate*<IDataObject, Type, bool>)t[2])(data, format))
                return;
            FlowLayoutPanel panel = ((delegate*<Main, FlowLayoutPanel>)t[3])(this);
            cachedPoint2 = ((delegate*<Control, Point, Point>)t[7])(panel, (Point)((delegate*<int, int, object>)t[6])(((delegate*<DragEventArgs, int>)t[4])(e), ((delegate*<DragEventArgs, int>)t[5])(e)));
            Control target = ((delegate*<Control, Point, Control>)t[8])(panel, cachedPoint2);
            Control previous = ((delegate*<Main, Control>)t[9])(this);
            var setBackColor = (delegate*<Control, Color, void>)t[11];
            if (previous != null && previous != target)
                setBackColor(previous, Color.Empty);
            if (target != null && target != ((delegate*<IDataObject, Type, object>)t[12])(data, format))
                setBackColor(target, ((delegate*<int, int, int, Color>)t[10])(58, 58, 88));
            selectedControl = target;
        }

        private static unsafe void InitDragDropTable()
        {
            DragDropTable = new nint[24];
            DragDropTable[0] = (nint)(delegate*<DragEventArgs, IDataObject>)(&DeclaredFieldsIsValidTag);
            DragDropTable[1] = (nint)(delegate*<RuntimeTypeHandle, Type>)(&setActivityOptionsgetDefaultContext);
            DragDropTable[2] = (nint)(delegate*<IDataObject, Type, bool>)(&DisableActivateAsActivatorUNICODESTRING);
            DragDropTable[3] = (nint)(delegate*<DropPosition>)(&IsModulesetAsUint);
            DragDropTable[4] = (nint)(delegate*<IDataObject, Type, object>)(&ProvideAppDomainEvidenceAddOtherMethod);
            DragDropTable[5] = (nint)(delegate*<Main, FlowLayoutPanel>)(&LayoutMaskMetadataSectionResourceTypeManifestResourcesDependency);
            DragDropTable[6] = (nint)(delegate*<DragEventArgs, int>)(&DaytimeDurationbytesAlreadySatisfied);
            DragDropTable[7] = (nint)(delegate*<DragEventArgs, int>)(&TransactHString);
            DragDropTable[8] = (nint)(delegate*<int, int, object>)(&rootTaskINVOKEPROPERTYPUTREF);
            DragDropTable[9] = (nint)(delegate*<Control, Point, Point>)(&getActivationTypegetScheme);
            DragDropTable[10] = (nint)(delegate*<Control, Control.ControlCollection>)(&MAXPARAMSGetRegisteredWellKnownServiceTypes);
            DragDropTable[11] = (nint)(delegate*<IEnumerable, IEnumerable<Control>>)(&WriteGetSignature);
            DragDropTable[12] = (nint)(delegate*<IEnumerable<Control>, Func<Control, bool>, IEnumerable<Control>>)(&LocalSiteStringServicePackMajor);
            DragDropTable[13] = (nint)(delegate*<IEnumerable<Control>, int>)(&ZeroFreeBSTRsetCurrencyPositivePattern);
            DragDropTable[14] = (nint)(delegate*<Control.ControlCollection, Control, void>)(&ISOEncoderEncrypted);
            DragDropTable[15] = (nint)(delegate*<Control.ControlCollection, Control, void>)(&RemoveAllEventHandlersDefaultGrantSet);
            DragDropTable[16] = (nint)(delegate*<Control.ControlCollection, Control, int, void>)(&ManifestPathToBaseTransform);
            DragDropTable[17] = (nint)(delegate*<Main, void>)(&WantsToListenIsCompleted);
            DragDropTable[18] = (nint)(delegate*<ArrangedElementCollection, IEnumerator>)(&IdnMappinggetIsVirtual);
            DragDropTable[19] = (nint)(delegate*<IEnumerator, object>)(&WasUsedgetTreatControlCAsInput);
            DragDropTable[20] = (nint)(delegate*<int, int, int, Color>)(&InitialLastEvent);
            DragDropTable[21] = (nint)(delegate*<Control, Color, void>)(&KeyLengthTextInfo);
            DragDropTable[22] = (nint)(delegate*<IEnumerator, bool>)(&ChainSelectorLockAssemblyPath);
            DragDropTable[23] = (nint)(delegate*<IDisposable, void>)(&InitLocalsMRMWrapperDictionary);
        }

        private sealed class DropPosition
        {
            public Point point;

            public bool IsAbove(Control control) => control.Top + control.Height / 2 < point.Y;
        }

        /// <summary>
        /// Drops the dragged item where the cursor is, then stores and saves the new order.
        /// </summary>
        private unsafe void LibraryPanel_DragDrop(object sender, DragEventArgs e)
        {
            nint[] t = DragDropTable;
            isDragging = false;
            IDataObject data = ((delegate*<DragEventArgs, IDataObject>)t[0])(e);
            Type format = ((delegate*<RuntimeTypeHandle, Type>)t[1])(typeof(ListItem).TypeHandle);
            if (!((delegate*<IDataObject, Type, bool>)t[2])(data, format))
                return;
            DropPosition drop = ((delegate*<DropPosition>)t[3])();
            Control item = (Control)((delegate*<IDataObject, Type, object>)t[4])(data, format);
            FlowLayoutPanel panel = ((delegate*<Main, FlowLayoutPanel>)t[5])(this);
            drop.point = ((delegate*<Control, Point, Point>)t[9])(panel, (Point)((delegate*<int, int, object>)t[8])(((delegate*<DragEventArgs, int>)t[6])(e), ((delegate*<DragEventArgs, int>)t[7])(e)));
            Control.ControlCollection controls = ((delegate*<Control, Control.ControlCollection>)t[10])(panel);
            int index = ((delegate*<IEnumerable<Control>, int>)t[13])(((delegate*<IEnumerable<Control>, Func<Control, bool>, IEnumerable<Control>>)t[12])(((delegate*<IEnumerable, IEnumerable<Control>>)t[11])(controls), drop.IsAbove));
            if (controls.GetChildIndex(item) < index)
                index--;
            ((delegate*<Control.ControlCollection, Control, void>)t[14])(controls, item);
            ((delegate*<Control.ControlCollection, Control, void>)t[15])(controls, item);
            ((delegate*<Control.ControlCollection, Control, int, void>)t[16])(controls, item, index);

            IEnumerator enumerator = ((delegate*<ArrangedElementCollection, IEnumerator>)t[18])(controls);
            while (((delegate*<IEnumerator, bool>)t[22])(enumerator))
                ((delegate*<Control, Color, void>)t[21])((Control)((delegate*<IEnumerator, object>)t[19])(enumerator), ((delegate*<int, int, int, Color>)t[20])(37, 37, 56));
            if (enumerator is IDisposable disposable)
                ((delegate*<IDisposable, void>)t[23])(disposable);
            ((delegate*<Main, void>)t[17])(this);
        }

        /// <summary>
        /// Stores the order of the items on the page in libraryElements, saves it and loads the library again.
        /// </summary>
        private void SaveLibraryOrder()
        {
            int start = (CurrentPageNumber - 1) * ItemsPerPage;
            List<LibraryElement> order = libraryPanel.Controls.OfType<ListItem>().Select(item => libraryElements[listItems.IndexOf(item)]).ToList();
            for (int i = 0; i < order.Count; i++)
                libraryElements[start + i] = order[i];
            libraryManager.SaveToFile(libraryElements, libraryPassword);
            CallTable(ReorderLoadTable, this);
        }

        private static Type GetObjectType(object value) => value.GetType();

        /// <summary>
        /// Removes every handler of the control's event, through the private event list of Component
        /// (the key is Control.EventClick on .NET Framework, Control.ClickEvent on Mono and Control.s_clickEvent on .NET).
        /// </summary>
        private static unsafe void RemoveEventHandlers(Control control, string eventName)
        {
            nint[] t = RemoveEventHandlersTable;
            var getType = (delegate*<RuntimeTypeHandle, Type>)t[3];
            EventInfo info = ((delegate*<Type, string, BindingFlags, EventInfo>)t[1])(((delegate*<object, Type>)t[0])(control), eventName, BindingFlags.Public | BindingFlags.Instance);
            if (((delegate*<EventInfo, EventInfo, bool>)t[2])(info, null))
                return;
            PropertyInfo events = ((delegate*<Type, string, BindingFlags, PropertyInfo>)t[4])(getType(typeof(Component).TypeHandle), "Events", BindingFlags.NonPublic | BindingFlags.Instance);
            if (((delegate*<PropertyInfo, PropertyInfo, bool>)t[5])(events, null))
                return;
            EventHandlerList list = (EventHandlerList)((delegate*<PropertyInfo, object, object[], object>)t[6])(events, control, null);
            var concat = (delegate*<string, string, string>)t[7];
            var getField = (delegate*<Type, string, BindingFlags, FieldInfo>)t[8];
            Type controlType = getType(typeof(Control).TypeHandle);
            FieldInfo key = getField(controlType, concat("Event", eventName), BindingFlags.NonPublic | BindingFlags.Static)
                ?? getField(controlType, concat(eventName, "Event"), BindingFlags.NonPublic | BindingFlags.Static)
                ?? getField(controlType, $"s_{char.ToLowerInvariant(eventName[0])}{eventName.Substring(1)}Event", BindingFlags.NonPublic | BindingFlags.Static);
            object keyValue = ((delegate*<FieldInfo, object, object>)t[9])(key, null);
            Delegate handlers = ((delegate*<EventHandlerList, object, Delegate>)t[10])(list, keyValue);
            if (handlers != null)
                ((delegate*<EventHandlerList, object, Delegate, void>)t[11])(list, keyValue, handlers);
        }

        #endregion

        #region Search, about

        private void StartingState()
        {
            ShowSearch.Visible = false;
            NoResult.Visible = false;
            ResultPanel.Controls.Clear();
        }

        private bool isAnyEmpty(string text) => !libraryElements.Any(element => element.Name.ToLower().Contains(text.ToLower()));

        private void HideShowToast(bool show)
        {
            if (show)
                ShowToast(ToastType.Done, $"{ResultPanel.Controls.Count} results found.");
        }

        private unsafe void OpenLink(nint[] t, string target)
        {
            ProcessStartInfo startInfo = ((delegate*<ProcessStartInfo>)t[0])();
            ((delegate*<ProcessStartInfo, string, void>)t[1])(startInfo, target);
            ((delegate*<ProcessStartInfo, bool, void>)t[2])(startInfo, true);
            ((delegate*<ProcessStartInfo, Process>)t[3])(startInfo);
        }

        #endregion

        private void SetUpLibrary()
        {
            openFileDialog.CheckFileExists = false;
            libraryPanel.AllowDrop = true;
        }

        // The types of Main.cs's static fields cachedState1, cachedState2, cachedHandle and cachedEntry.
        private sealed class CachedState
        {
        }

        private sealed class CSafeHeapHandleCache
        {
        }

        private sealed class AreAccessRulesCanonicalIsEnumDefined
        {
        }
    }
}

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
            nint[] t = staticTable1;
            CornerRadius = 24;
            borderSize = 2;
            minPasswordLength = 1;
            maxPasswordLength = 64;
            uppercaseChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            lowercaseChars = "abcdefghijklmnopqrstuvwxyz";
            numberChars = "0123456789";
            symbolChars = "!@#$%^&*()-_=+[]{};:,.<>?/";
            appName = "PassWay";
            versionText = "version 1.0";
            FrameColor = ((delegate*<string, Color>)t[0])("#31B3FC");
            accentColor = ((delegate*<int, int, int, Color>)t[1])(58, 58, 88);
            InactiveButtonColor = ((delegate*<int, int, int, Color>)t[1])(30, 30, 46);
            menuButtons = ((delegate*<List<Guna2Button>>)t[2])();
            generatorSettings = ((delegate*<GeneratorSettings>)t[3])();
            settingsManager = ((delegate*<SettingsManager>)t[4])();
            ListItems = ((delegate*<List<ListItem>>)t[5])();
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

            generatorSettings = ((delegate*<SettingsManager, GeneratorSettings>)t[27])(((delegate*<Main, SettingsManager>)t[26])(this));
            GeneratorSettings settings = ((delegate*<Main, GeneratorSettings>)t[28])(this);
            int min = ((delegate*<Main, int>)t[30])(this);
            int max = ((delegate*<Main, int>)t[31])(this);
            ((delegate*<GeneratorSettings, int, void>)t[33])(settings, ((delegate*<int, int, int, int>)t[32])(((delegate*<GeneratorSettings, int>)t[29])(settings), min, max));
            Guna2TrackBar trackBar = ((delegate*<Main, Guna2TrackBar>)t[34])(this);
            ((delegate*<Guna2TrackBar, int, void>)t[35])(trackBar, min);
            ((delegate*<Guna2TrackBar, int, void>)t[36])(trackBar, max);
            int length = ((delegate*<GeneratorSettings, int>)t[38])(settings);
            ((delegate*<Control, string, void>)t[40])(((delegate*<Main, Guna2TextBox>)t[37])(this), ((delegate*<ref int, string>)t[39])(ref length));
            ((delegate*<Guna2TrackBar, int, void>)t[42])(trackBar, ((delegate*<GeneratorSettings, int>)t[41])(settings));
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

        private static unsafe void AutoDualsetReturnValue()
        {
            staticTable1 = new nint[54];
            staticTable1[0] = (nint)(delegate*<string, Color>)(&ColorFromHtml);
            staticTable1[1] = (nint)(delegate*<int, int, int, Color>)(&ColorFromRgb);
            staticTable1[2] = (nint)(delegate*<List<Guna2Button>>)(&CreateButtonList);
            staticTable1[3] = (nint)(delegate*<GeneratorSettings>)(&CreateGeneratorSettings);
            staticTable1[4] = (nint)(delegate*<SettingsManager>)(&CreateSettingsManager);
            staticTable1[5] = (nint)(delegate*<List<ListItem>>)(&CreateListItemList);
            staticTable1[6] = (nint)(delegate*<List<LibraryElement>>)(&CreateLibraryElementList);
            staticTable1[7] = (nint)(delegate*<Main, string>)(&GetVersionText);
            staticTable1[8] = (nint)(delegate*<Main, string>)(&GetAppName);
            staticTable1[9] = (nint)(delegate*<string, string, string, string>)(&Concat3);
            staticTable1[10] = (nint)(delegate*<Control, string, void>)(&SetControlText);
            staticTable1[11] = (nint)(delegate*<Main, LibraryManager>)(&CreateLibraryManager);
            staticTable1[12] = (nint)(delegate*<Main, void>)(&InvokeFormSetup);
            staticTable1[13] = (nint)(delegate*<Form, FormBorderStyle, void>)(&SetFormBorderStyle);
            staticTable1[14] = (nint)(delegate*<Main, int>)(&GetBorderSize);
            staticTable1[15] = (nint)(delegate*<int, object>)(&CreatePadding);
            staticTable1[16] = (nint)(delegate*<Control, Padding, void>)(&SetPadding);
            staticTable1[17] = (nint)(delegate*<Main, Color>)(&GetBorderColor);
            staticTable1[18] = (nint)(delegate*<Control, Color, void>)(&SetBackColor);
            staticTable1[19] = (nint)(delegate*<Main, Panel>)(&GetPanel1);
            staticTable1[20] = (nint)(delegate*<Control, Color, void>)(&ApplyBackColor);
            staticTable1[21] = (nint)(delegate*<Main, ControlStyles, bool, void>)(&SetControlStyle);
            staticTable1[22] = (nint)(delegate*<Main, void>)(&UpdateControlStyles);
            staticTable1[23] = (nint)(delegate*<Main, void>)(&InvokeStyleSetup);
            staticTable1[24] = (nint)(delegate*<Main, int>)(&GetCurrentTab);
            staticTable1[25] = (nint)(delegate*<Main, int, void>)(&InvokeTabSelection);
            staticTable1[26] = (nint)(delegate*<Main, SettingsManager>)(&GetSettingsManager);
            staticTable1[27] = (nint)(delegate*<SettingsManager, GeneratorSettings>)(&LoadSettings);
            staticTable1[28] = (nint)(delegate*<Main, GeneratorSettings>)(&GetSettings);
            staticTable1[29] = (nint)(delegate*<GeneratorSettings, int>)(&GetPasswordLength);
            staticTable1[30] = (nint)(delegate*<Main, int>)(&GetMinPasswordLength);
            staticTable1[31] = (nint)(delegate*<Main, int>)(&GetMaxPasswordLength);
            staticTable1[32] = (nint)(delegate*<int, int, int, int>)(&ClampInt);
            staticTable1[33] = (nint)(delegate*<GeneratorSettings, int, void>)(&SetPasswordLength);
            staticTable1[34] = (nint)(delegate*<Main, Guna2TrackBar>)(&GetLengthTrackBar);
            staticTable1[35] = (nint)(delegate*<Guna2TrackBar, int, void>)(&SetTrackBarMinimum);
            staticTable1[36] = (nint)(delegate*<Guna2TrackBar, int, void>)(&SetTrackBarMaximum);
            staticTable1[37] = (nint)(delegate*<Main, Guna2TextBox>)(&GetLengthTextBox);
            staticTable1[38] = (nint)(delegate*<GeneratorSettings, int>)(&GetPasswordLength2);
            staticTable1[39] = (nint)(delegate*<ref int, string>)(&IntToString);
            staticTable1[40] = (nint)(delegate*<Control, string, void>)(&SetControlText2);
            staticTable1[41] = (nint)(delegate*<GeneratorSettings, int>)(&GetPasswordLength3);
            staticTable1[42] = (nint)(delegate*<Guna2TrackBar, int, void>)(&SetTrackBarValue);
            staticTable1[43] = (nint)(delegate*<Main, void>)(&InvokeRefresh1);
            staticTable1[44] = (nint)(delegate*<Main, void>)(&InvokeRefresh2);
            staticTable1[45] = (nint)(delegate*<Main, Label>)(&GetLabel20);
            staticTable1[46] = (nint)(delegate*<Control, string, void>)(&SetControlText3);
            staticTable1[47] = (nint)(delegate*<Timer>)(&CreateTimer);
            staticTable1[48] = (nint)(delegate*<Timer, int, void>)(&SetTimerInterval);
            staticTable1[49] = (nint)(delegate*<Main, Timer>)(&GetTimer);
            staticTable1[50] = (nint)(delegate*<Timer, EventHandler, void>)(&AddTimerTick);
            staticTable1[51] = (nint)(delegate*<Main, FlowLayoutPanel>)(&GetLibraryPanel);
            staticTable1[52] = (nint)(delegate*<ScrollableControl, bool, void>)(&SetAutoScroll);
            staticTable1[53] = (nint)(delegate*<Main, void>)(&InvokeLibrarySetup);
        }

        #region Window: frame, region, menu, drag, close

        public class Theme
        {
            public Color BorderColor;
            public Color AccentColor;
            public Color BackgroundColor;
            public Color ForegroundColor;
        }

        private Theme GetTheme() => new Theme { BorderColor = FrameColor, AccentColor = accentColor, BackgroundColor = PageColor, ForegroundColor = Color.White };

        private static unsafe void getEventProviderTaskWrapperAsyncResult()
        {
            staticTable8 = new nint[10];
            staticTable8[0] = (nint)(delegate*<Main, PaintEventArgs, void>)(&PaintBackground);
            staticTable8[1] = (nint)(delegate*<PaintEventArgs, Graphics>)(&GetGraphics);
            staticTable8[2] = (nint)(delegate*<Graphics, SmoothingMode, void>)(&ApplySmoothingMode);
            staticTable8[3] = (nint)(delegate*<Control, Rectangle>)(&GetAreaRectangle);
            staticTable8[4] = (nint)(delegate*<ref Rectangle, int>)(&GetAreaWidth);
            staticTable8[5] = (nint)(delegate*<ref Rectangle, int>)(&GetAreaHeight);
            staticTable8[6] = (nint)(delegate*<Main, Theme>)(&GetThemeOf);
            staticTable8[7] = (nint)(delegate*<PaintEventArgs, Graphics>)(&GetPaintGraphics);
            staticTable8[8] = (nint)(delegate*<Theme, Color>)(&GetBorderColor);
            staticTable8[9] = (nint)(delegate*<Main, Rectangle, Graphics, Color, void>)(&DrawBorder);
        }

        protected override unsafe void OnPaint(PaintEventArgs e)
        {
            nint[] t = staticTable8;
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

        private static unsafe void CommonAdminToolsILOffset()
        {
            staticTable9 = new nint[8];
            staticTable9[0] = (nint)(delegate*<GraphicsPath>)(&CreateGraphicsPath);
            staticTable9[1] = (nint)(delegate*<GraphicsPath, void>)(&StartFigure);
            staticTable9[2] = (nint)(delegate*<ref Rectangle, int>)(&GetRectangleX);
            staticTable9[3] = (nint)(delegate*<ref Rectangle, int>)(&GetRectangleY);
            staticTable9[4] = (nint)(delegate*<ref Rectangle, int>)(&GetRight);
            staticTable9[5] = (nint)(delegate*<ref Rectangle, int>)(&GetBottom);
            staticTable9[6] = (nint)(delegate*<GraphicsPath, float, float, float, float, float, float, void>)(&AddArc);
            staticTable9[7] = (nint)(delegate*<GraphicsPath, void>)(&CloseFigure);
        }

        /// <summary>
        /// The outline of the rectangle with its corners rounded by arcs of the given diameter.
        /// </summary>
        private unsafe GraphicsPath GetRoundedRectanglePath(Rectangle bounds, float radius)
        {
            nint[] t = staticTable9;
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

        private static unsafe void setMinimumLevelCompilerGeneratedAttribute()
        {
            staticTable10 = new nint[6];
            staticTable10[0] = (nint)(delegate*<Form, FormWindowState>)(&GetWindowState);
            staticTable10[1] = (nint)(delegate*<Control, Rectangle>)(&GetClientRectangle);
            staticTable10[2] = (nint)(delegate*<Main, Rectangle, float, GraphicsPath>)(&CreateRoundedPath);
            staticTable10[3] = (nint)(delegate*<GraphicsPath, Region>)(&CreateRegion);
            staticTable10[4] = (nint)(delegate*<Control, Region, void>)(&SetRegion);
            staticTable10[5] = (nint)(delegate*<IDisposable, void>)(&DisposePath);
        }

        /// <summary>
        /// Rounds the window's corners, except when it is maximized.
        /// </summary>
        private unsafe void UpdateState()
        {
            nint[] t = staticTable10;
            if (((delegate*<Form, FormWindowState>)t[0])(this) == FormWindowState.Maximized)
            {
                ((delegate*<Control, Region, void>)t[4])(this, null);
                return;
            }
            GraphicsPath path = ((delegate*<Main, Rectangle, float, GraphicsPath>)t[2])(this, ((delegate*<Control, Rectangle>)t[1])(this), CornerRadius);
            ((delegate*<Control, Region, void>)t[4])(this, ((delegate*<GraphicsPath, Region>)t[3])(path));
            ((delegate*<IDisposable, void>)t[5])(path);
        }

        private static unsafe void LastImmediateValueInTypeVariableCountFlag()
        {
            staticTable11 = new nint[14];
            staticTable11[0] = (nint)(delegate*<Control, Rectangle>)(&GetControlClientRectangle);
            staticTable11[1] = (nint)(delegate*<ref Rectangle, int>)(&GetWidth);
            staticTable11[2] = (nint)(delegate*<ref Rectangle, int>)(&GetHeight);
            staticTable11[3] = (nint)(delegate*<Matrix>)(&CreateMatrix);
            staticTable11[4] = (nint)(delegate*<Matrix, float, float, void>)(&ScaleMatrix);
            staticTable11[5] = (nint)(delegate*<Matrix, float, float, void>)(&TranslateMatrix);
            staticTable11[6] = (nint)(delegate*<Graphics, Matrix, void>)(&SetTransform);
            staticTable11[7] = (nint)(delegate*<Main, Rectangle, float, GraphicsPath>)(&CreateRoundedPath);
            staticTable11[8] = (nint)(delegate*<Color, float, Pen>)(&CreatePen);
            staticTable11[9] = (nint)(delegate*<Graphics, SmoothingMode, void>)(&SetSmoothingMode);
            staticTable11[10] = (nint)(delegate*<Graphics, Pen, GraphicsPath, void>)(&DrawPath);
            staticTable11[11] = (nint)(delegate*<IDisposable, void>)(&DisposePen);
            staticTable11[12] = (nint)(delegate*<IDisposable, void>)(&DisposePath);
            staticTable11[13] = (nint)(delegate*<IDisposable, void>)(&DisposeMatrix);
        }

        /// <summary>
        /// Draws the rounded frame inside the form's edge, the pen's whole width within the client area.
        /// </summary>
        private unsafe void DrawFormFrame(Form form, float radius, Graphics graphics, Color color, float thickness)
        {
            nint[] t = staticTable11;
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

        private void SoapOptionIObservable() => CallTable(RunTable, this);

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
        private unsafe void UIPermissionWindowCreateFloatingDateRule()
        {
            nint[] t = accessorTable;
            List<Guna2Button> buttons = ((delegate*<Main, List<Guna2Button>>)t[0])(this);
            var add = (delegate*<List<Guna2Button>, Guna2Button, void>)t[2];
            add(buttons, ((delegate*<Main, Guna2Button>)t[1])(this));
            add(buttons, ((delegate*<Main, Guna2Button>)t[3])(this));
            add(buttons, ((delegate*<Main, Guna2Button>)t[4])(this));
            add(buttons, ((delegate*<Main, Guna2Button>)t[5])(this));
            add(buttons, ((delegate*<Main, Guna2Button>)t[6])(this));
            for (int i = 0; i < ((delegate*<List<Guna2Button>, int>)t[14])(buttons); i++)
            {
                GetDaysInMonthChangeType state = ((delegate*<GetDaysInMonthChangeType>)t[7])();
                state.main = this;
                state.index = i;
                Guna2Button button = ((delegate*<List<Guna2Button>, int, Guna2Button>)t[8])(buttons, i);
                ((delegate*<Control, MouseEventHandler, void>)t[10])(button, state.Click);
                ((delegate*<Control, EventHandler, void>)t[12])(button, state.Enter);
                ((delegate*<Control, EventHandler, void>)t[13])(button, state.Leave);
            }
        }

        private sealed class GetDaysInMonthChangeType
        {
            public Main main;
            public int index;

            public unsafe void Click(object sender, MouseEventArgs e)
            {
                main.SelectedIndex = index;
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

        private static unsafe void SystemTypeMarshalerSource()
        {
            staticTable12 = new nint[19];
            staticTable12[0] = (nint)(delegate*<Main, List<Guna2Button>>)(&GetAllMenuButtons);
            staticTable12[1] = (nint)(delegate*<List<Guna2Button>, List<Guna2Button>.Enumerator>)(&GetButtonEnumerator);
            staticTable12[2] = (nint)(delegate*<ref List<Guna2Button>.Enumerator, Guna2Button>)(&GetCurrentButton);
            staticTable12[3] = (nint)(delegate*<Main, Color>)(&GetDefaultButtonColor);
            staticTable12[4] = (nint)(delegate*<Control, Color, void>)(&SetDefaultBackColor);
            staticTable12[5] = (nint)(delegate*<ref List<Guna2Button>.Enumerator, bool>)(&MoveNextButton);
            staticTable12[6] = (nint)(delegate*<ref List<Guna2Button>.Enumerator, void>)(&DisposeButtonEnumerator);
            staticTable12[7] = (nint)(delegate*<Main, int>)(&GetIndicatorIndex);
            staticTable12[8] = (nint)(delegate*<List<Guna2Button>, int, Guna2Button>)(&GetIndexedButton);
            staticTable12[9] = (nint)(delegate*<Main, Color>)(&GetHighlightColor);
            staticTable12[10] = (nint)(delegate*<Main, Panel>)(&GetIndicatorPanel);
            staticTable12[11] = (nint)(delegate*<List<Guna2Button>, int, Guna2Button>)(&GetMenuButtonAt);
            staticTable12[12] = (nint)(delegate*<Control, Point>)(&GetControlLocation);
            staticTable12[13] = (nint)(delegate*<ref Point, int>)(&GetPointY);
            staticTable12[14] = (nint)(delegate*<int, int, Point>)(&CreatePoint);
            staticTable12[15] = (nint)(delegate*<Control, Point, void>)(&SetLocation);
            staticTable12[16] = (nint)(delegate*<Control, void>)(&BringControlToFront);
            staticTable12[17] = (nint)(delegate*<Main, TabControl2>)(&GetTabController);
            staticTable12[18] = (nint)(delegate*<TabControl, int, void>)(&SelectTabPage);
        }

        /// <summary>
        /// Shows the page of the menu button at index: the button highlighted, the indicator beside it.
        /// </summary>
        private unsafe void SelectMenuItem(int index)
        {
            nint[] t = staticTable12;
            SelectedIndex = index;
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
            nint[] t = IntegrityStreamMatchAllVersions;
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
        private unsafe void LongPathHelperDriveInfo()
        {
            nint[] t = DangerousGetRawExecutionContextgetApplicationActivator;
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
            settingsManager.SaveSettings(generatorSettings);
            ShowToast(ToastType.Done, "Settings saved.");
        }

        private void ResetSettingsData()
        {
            generatorSettings = settingsManager.CreateDefaultSettings();
            settingsManager.SaveSettings(generatorSettings);
            LongPathHelperDriveInfo();
            lengthTrackBar.Value = generatorSettings.PasswordLength;
            lengthTextBox.Text = generatorSettings.PasswordLength.ToString();
            ShowToast(ToastType.Done, "Default settings restored.");
        }

        private static unsafe void ArraySegmentKOREANLUNISOLAR()
        {
            staticTable2 = new nint[16];
            staticTable2[0] = (nint)(delegate*<Random>)(&CreateRandom);
            staticTable2[1] = (nint)(delegate*<Main, GeneratorSettings>)(&GetSettingsForGeneration);
            staticTable2[2] = (nint)(delegate*<GeneratorSettings, bool>)(&IsUppercaseUsed);
            staticTable2[3] = (nint)(delegate*<GeneratorSettings, bool>)(&IsLowercaseUsed);
            staticTable2[4] = (nint)(delegate*<GeneratorSettings, bool>)(&IsNumbersUsed);
            staticTable2[5] = (nint)(delegate*<GeneratorSettings, bool>)(&IsSymbolsUsed);
            staticTable2[6] = (nint)(delegate*<Main, ToastType, string, void>)(&ShowGeneratorToast);
            staticTable2[7] = (nint)(delegate*<Main, string>)(&GetUppercaseChars);
            staticTable2[8] = (nint)(delegate*<string, string, string>)(&Concat);
            staticTable2[9] = (nint)(delegate*<Main, string>)(&GetLowercaseChars);
            staticTable2[10] = (nint)(delegate*<Main, string>)(&GetNumberChars);
            staticTable2[11] = (nint)(delegate*<Main, string>)(&GetSymbolChars);
            staticTable2[12] = (nint)(delegate*<string, int>)(&GetLength);
            staticTable2[13] = (nint)(delegate*<Random, int, int>)(&NextRandom);
            staticTable2[14] = (nint)(delegate*<string, int, char>)(&GetCharAt);
            staticTable2[15] = (nint)(delegate*<ref char, string>)(&CharToString);
        }

        /// <summary>
        /// A random password of the given length drawn from the chosen character sets; none chosen: an error toast and "".
        /// </summary>
        private unsafe string NodeKeyValueEnumeratorMemberTypes(int length)
        {
            nint[] t = staticTable2;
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
            nint[] t = RfcDeriveBytesFunctorComparer;
            int length = ((delegate*<GeneratorSettings, int>)t[1])(((delegate*<Main, GeneratorSettings>)t[0])(this));
            string password = ((delegate*<Main, int, string>)t[2])(this, length);
            ((delegate*<Control, string, void>)t[4])(((delegate*<Main, Guna2TextBox>)t[3])(this), password);
        }

        private unsafe void CopyButton_Click(object sender, EventArgs e)
        {
            nint[] t = SessionInfoImpersonationQueryResult;
            string text = ((delegate*<Control, string>)t[1])(((delegate*<Main, Guna2TextBox>)t[0])(this));
            if (((delegate*<string, string, bool>)t[2])(text, ""))
            {
                ((delegate*<string, void>)t[3])(text);
                ((delegate*<Main, ToastType, string, void>)t[4])(this, ToastType.Done, "Password copied to the clipboard.");
            }
        }

        private unsafe void ShowToast(ToastType type, string message)
        {
            nint[] t = CompatibleFrameworksSectionAssemblyCompanyAttribute;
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
        private void getTaggetProcessorCount()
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
            nint[] t = getStackTracewrittenSoFar;
            OpenFileDialog dialog = ((delegate*<Main, OpenFileDialog>)t[0])(this);
            if (((delegate*<CommonDialog, DialogResult>)t[1])(dialog) != DialogResult.OK || ((delegate*<string, bool>)t[3])(((delegate*<FileDialog, string>)t[2])(dialog)))
                return;
            ((delegate*<Control, string, void>)t[6])(((delegate*<Main, Guna2TextBox>)t[4])(this), ((delegate*<FileDialog, string>)t[5])(dialog));
            if (textBox3.Text != "")
                OpenLibrary(encodergetBuildNumber);
        }

        private unsafe void ClearLibraryView()
        {
            nint[] t = IsSystemGetDirectoryNames;
            var setText = (delegate*<Control, string, void>)t[1];
            setText(((delegate*<Main, Guna2TextBox>)t[0])(this), "");
            setText(((delegate*<Main, Guna2TextBox>)t[2])(this), "");
            ((delegate*<Control.ControlCollection, void>)t[5])(((delegate*<Control, Control.ControlCollection>)t[4])(((delegate*<Main, FlowLayoutPanel>)t[3])(this)));
            ((delegate*<List<LibraryElement>, void>)t[7])(((delegate*<Main, List<LibraryElement>>)t[6])(this));
            ((delegate*<List<ListItem>, void>)t[9])(((delegate*<Main, List<ListItem>>)t[8])(this));
        }

        private unsafe void BuildLibraryList()
        {
            nint[] t = ValidateSlotPOLICYCREATEACCOUNT;
            List<LibraryElement> elements = ((delegate*<Main, List<LibraryElement>>)t[0])(this);
            var addClick = (delegate*<Control, EventHandler, void>)t[18];
            for (int i = 0; i < ((delegate*<List<LibraryElement>, int>)t[1])(elements); i++)
            {
                getArrayValueDynamicPartitionerForIList entry = ((delegate*<getArrayValueDynamicPartitionerForIList>)t[2])();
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

        private sealed class getArrayValueDynamicPartitionerForIList
        {
            public Main main;
            public int index;

            public void Remove(object sender, EventArgs e) => main.arrayIndexTokenInformationClass(index);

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

        private void arrayIndexTokenInformationClass(int index)
        {
            libraryElements.RemoveAt(index);
            libraryManager.SaveToFile(libraryElements, libraryPassword);
            CallTable(XboxRemotingAssert, this);
        }

        private static unsafe void StartDTDWaitHandleExtensions()
        {
            staticTable3 = new nint[23];
            staticTable3[0] = (nint)(delegate*<GetByteGetRuntimeBaseDefinition>)(&CreateIndexHolder);
            staticTable3[1] = (nint)(delegate*<LibraryElement>)(&CreateLibraryElement);
            staticTable3[2] = (nint)(delegate*<LibraryElement, string, void>)(&SetElementName);
            staticTable3[3] = (nint)(delegate*<LibraryElement, string, void>)(&SetElementPassword);
            staticTable3[4] = (nint)(delegate*<ListItem>)(&CreateNewListItem);
            staticTable3[5] = (nint)(delegate*<LibraryElement, string>)(&GetNewElementName);
            staticTable3[6] = (nint)(delegate*<ListItem, string, void>)(&SetNewItemPasswordName);
            staticTable3[7] = (nint)(delegate*<LibraryElement, string>)(&GetNewElementPassword);
            staticTable3[8] = (nint)(delegate*<ListItem, string, void>)(&SetNewItemPassword);
            staticTable3[9] = (nint)(delegate*<Main, List<ListItem>>)(&GetItemsForAdd);
            staticTable3[10] = (nint)(delegate*<List<ListItem>, int>)(&GetListItemCount);
            staticTable3[11] = (nint)(delegate*<ListItem, Guna2Button>)(&GetNewRemoveButton);
            staticTable3[12] = (nint)(delegate*<Control, EventHandler, void>)(&AddNewClickHandler);
            staticTable3[13] = (nint)(delegate*<ListItem, Guna2Button>)(&GetNewEditButton);
            staticTable3[14] = (nint)(delegate*<Main, FlowLayoutPanel>)(&GetPanelForAdd);
            staticTable3[15] = (nint)(delegate*<Control, Control.ControlCollection>)(&GetPanelControlsForAdd);
            staticTable3[16] = (nint)(delegate*<Control.ControlCollection, Control, void>)(&AddToPanel);
            staticTable3[17] = (nint)(delegate*<Main, List<LibraryElement>>)(&GetElementsForAdd);
            staticTable3[18] = (nint)(delegate*<List<LibraryElement>, LibraryElement, void>)(&AddLibraryElement);
            staticTable3[19] = (nint)(delegate*<List<ListItem>, ListItem, void>)(&AddNewListItem);
            staticTable3[20] = (nint)(delegate*<GetByteGetRuntimeBaseDefinition, int>)(&GetIndexOf);
            staticTable3[21] = (nint)(delegate*<Main, int, void>)(&CallRemoveAt);
            staticTable3[22] = (nint)(delegate*<Main, void>)(&CallRefreshAfterRemove);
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
            nint[] t = staticTable3;
            GetByteGetRuntimeBaseDefinition holder = ((delegate*<GetByteGetRuntimeBaseDefinition>)t[0])();
            holder.main = this;
            LibraryElement element = ((delegate*<LibraryElement>)t[1])();
            ((delegate*<LibraryElement, string, void>)t[2])(element, textBox5.Text);
            ((delegate*<LibraryElement, string, void>)t[3])(element, textBox6.Text);
            ListItem item = ((delegate*<ListItem>)t[4])();
            ((delegate*<ListItem, string, void>)t[6])(item, ((delegate*<LibraryElement, string>)t[5])(element));
            ((delegate*<ListItem, string, void>)t[8])(item, ((delegate*<LibraryElement, string>)t[7])(element));
            List<ListItem> items = ((delegate*<Main, List<ListItem>>)t[9])(this);
            holder.GetNextAssemblyCRMkeysNoFault = ((delegate*<List<ListItem>, int>)t[10])(items);
            var addClick = (delegate*<Control, EventHandler, void>)t[12];
            addClick(((delegate*<ListItem, Guna2Button>)t[11])(item), holder.Remove);
            addClick(((delegate*<ListItem, Guna2Button>)t[13])(item), holder.Edit);
            ((delegate*<Control.ControlCollection, Control, void>)t[16])(((delegate*<Control, Control.ControlCollection>)t[15])(((delegate*<Main, FlowLayoutPanel>)t[14])(this)), item);
            ((delegate*<List<LibraryElement>, LibraryElement, void>)t[18])(((delegate*<Main, List<LibraryElement>>)t[17])(this), element);
            ((delegate*<List<ListItem>, ListItem, void>)t[19])(items, item);

            libraryManager.SaveToFile(libraryElements, libraryPassword);
            textBox5.Text = "";
            textBox6.Text = "";
            ((delegate*<Main, ToastType, string, void>)ExceptionMessageEnumUIntTypeInfo[0])(this, ToastType.Done, "Added to password library.");
            ((delegate*<Main, void>)ExceptionMessageEnumUIntTypeInfo[1])(this);
        }

        private sealed class GetByteGetRuntimeBaseDefinition
        {
            public Main main;
            public int GetNextAssemblyCRMkeysNoFault;

            public unsafe void Remove(object sender, EventArgs e)
            {
                nint[] t = staticTable3;
                ((delegate*<Main, int, void>)t[21])(main, ((delegate*<GetByteGetRuntimeBaseDefinition, int>)t[20])(this));
                ((delegate*<Main, void>)t[22])(main);
            }

            public void Edit(object sender, EventArgs e) => main.EditEntry(GetNextAssemblyCRMkeysNoFault);
        }

        private unsafe void HidePasswordsIfChosen()
        {
            nint[] t = LdlocFromString;
            if (((delegate*<Guna2ToggleSwitch, bool>)t[1])(((delegate*<Main, Guna2ToggleSwitch>)t[0])(this)))
                ((delegate*<Main, void>)t[2])(this);
        }

        private unsafe void HidePasswordsToggle_CheckedChanged(object sender, EventArgs e)
        {
            nint[] t = getAvailableFreeSpaceTransportHeaders;
            if (((delegate*<Guna2ToggleSwitch, bool>)t[1])(((delegate*<Main, Guna2ToggleSwitch>)t[0])(this)))
                ((delegate*<Main, void>)t[2])(this);
            else
                ((delegate*<Main, void>)t[3])(this);
        }

        private void getResourceTypeManifestResourcesDependencyEndDTD()
        {
            foreach (ListItem item in ListItems)
                item.PasswordHidden = true;
        }

        private void TTTEntryPointNotFoundException()
        {
            foreach (ListItem item in ListItems)
                item.PasswordHidden = false;
        }

        private static unsafe void RemoveAuditRuleAllGetDomainID()
        {
            staticTable4 = new nint[12];
            staticTable4[0] = (nint)(delegate*<Main, Guna2TextBox>)(&AsErrorComEventInterfaceAttribute);
            staticTable4[1] = (nint)(delegate*<Control, string>)(&CrossProcessFirstPermissionThatFailed);
            staticTable4[2] = (nint)(delegate*<string, string>)(&getCounterSectionReceiveHandled);
            staticTable4[3] = (nint)(delegate*<Main, List<ListItem>>)(&IsSecuritySafeCriticalValidKeySize);
            staticTable4[4] = (nint)(delegate*<List<ListItem>, List<ListItem>.Enumerator>)(&HaveHourEntryPointCommandLineFile);
            staticTable4[5] = (nint)(delegate*<ref List<ListItem>.Enumerator, ListItem>)(&NewSlotAddOn);
            staticTable4[6] = (nint)(delegate*<ListItem, string>)(&getKeepAliveTargetTypeName);
            staticTable4[7] = (nint)(delegate*<string, string, bool>)(&getLegalKeySizesgetScheduledConcurrent);
            staticTable4[8] = (nint)(delegate*<ListItem, string>)(&getIdentityObjectSyncStack);
            staticTable4[9] = (nint)(delegate*<Control, bool, void>)(&PopipoprFormC);
            staticTable4[10] = (nint)(delegate*<ref List<ListItem>.Enumerator, bool>)(&FireAssemblyReferenceDependentAssemblyCodebase);
            staticTable4[11] = (nint)(delegate*<ref List<ListItem>.Enumerator, void>)(&IExpandoPrelink);
        }

        /// <summary>
        /// Shows only the list items whose name or password holds the search text.
        /// </summary>
        private unsafe void FilterLibraryList()
        {
            nint[] t = staticTable4;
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

        private static unsafe void CollectFromServerContextEncodedArgument()
        {
            staticTable5 = new nint[9];
            staticTable5[0] = (nint)(delegate*<Main, Guna2TextBox>)(&MessageEndUnderlyingField);
            staticTable5[1] = (nint)(delegate*<Control, string>)(&AssemblyIdentityStageComponentFile);
            staticTable5[2] = (nint)(delegate*<string, string>)(&GCCollectionModerangeSize);
            staticTable5[3] = (nint)(delegate*<Main, List<ListItem>>)(&ShortInlineBrTargetgetSetActorAsReferenceWhenCopyingClaimsIdentity);
            staticTable5[4] = (nint)(delegate*<List<ListItem>, List<ListItem>.Enumerator>)(&CompareProcessArchitecture);
            staticTable5[5] = (nint)(delegate*<ref List<ListItem>.Enumerator, ListItem>)(&LeaseManagerPollTimeUnsafeInterfaces);
            staticTable5[6] = (nint)(delegate*<Control, bool, void>)(&getDeclaredEventsrangeManager);
            staticTable5[7] = (nint)(delegate*<ref List<ListItem>.Enumerator, bool>)(&setCompoundAceTypeClear);
            staticTable5[8] = (nint)(delegate*<ref List<ListItem>.Enumerator, void>)(&ServiceSidComposeWith);
        }

        /// <summary>
        /// The search box changed: an empty box shows every list item, any other text filters them.
        /// </summary>
        private unsafe void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            nint[] t = staticTable5;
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

        private static unsafe void GetTypeLibGuidWrapNonExceptionThrows()
        {
            staticTable6 = new nint[17];
            staticTable6[0] = (nint)(delegate*<Main, bool>)(&InvalidTimeZoneExceptionConstrainedCopy);
            staticTable6[1] = (nint)(delegate*<Main, FlowLayoutPanel>)(&getIsSealedGetEnvironmentVariable);
            staticTable6[2] = (nint)(delegate*<Point>)(&ShaForNonSecretPurposesHashHelpers);
            staticTable6[3] = (nint)(delegate*<Control, Point, Point>)(&getModulesTypeLoadExceptionHolder);
            staticTable6[4] = (nint)(delegate*<ScrollableControl, VScrollProperties>)(&MLangEncodersetCreate);
            staticTable6[5] = (nint)(delegate*<ScrollProperties, int>)(&GetRemoveMethodSoapPositiveInteger);
            staticTable6[6] = (nint)(delegate*<ref Point, int>)(&InArgCountgetSynchronization);
            staticTable6[7] = (nint)(delegate*<ref Point, int>)(&RuntimePropertyInfoIsVisible);
            staticTable6[8] = (nint)(delegate*<Control, int>)(&HMACCreatePermissionSet);
            staticTable6[9] = (nint)(delegate*<ScrollableControl, VScrollProperties>)(&UIntTypeInfoPercentGroupSeparator);
            staticTable6[10] = (nint)(delegate*<ScrollProperties, int>)(&EnumInstallationReferencesCalendarData);
            staticTable6[11] = (nint)(delegate*<Control, Size>)(&AtNotationGetFilterAsTupled);
            staticTable6[12] = (nint)(delegate*<ref Size, int>)(&ResourceTypeIdStringSize);
            staticTable6[13] = (nint)(delegate*<int, int, int>)(&ReadLineAsyncgetBootstrapContext);
            staticTable6[14] = (nint)(delegate*<int, int, int>)(&getEventSourceResourceManagerNeutralResourceAttributeMissing);
            staticTable6[15] = (nint)(delegate*<ScrollProperties, int, void>)(&CMSASSEMBLYREFERENCEFLAGsetPrivateBinPathProbe);
            staticTable6[16] = (nint)(delegate*<Control, void>)(&UrlIdentityPermissionAttributeNegate);
        }

        /// <summary>
        /// While an item is dragged, scrolls the list when the cursor is near its top or bottom edge.
        /// </summary>
        private unsafe void LibraryScrollTimer_Tick(object sender, EventArgs e)
        {
            nint[] t = staticTable6;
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
            nint[] t = FindLastIndexDefinition;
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
            nint[] t = ResolveFieldgetIsContainer;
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

        private static unsafe void TKINDRECORDgetIsCompliant()
        {
            staticTable7 = new nint[24];
            staticTable7[0] = (nint)(delegate*<DragEventArgs, IDataObject>)(&DeclaredFieldsIsValidTag);
            staticTable7[1] = (nint)(delegate*<RuntimeTypeHandle, Type>)(&setActivityOptionsgetDefaultContext);
            staticTable7[2] = (nint)(delegate*<IDataObject, Type, bool>)(&DisableActivateAsActivatorUNICODESTRING);
            staticTable7[3] = (nint)(delegate*<TanhSizeArray>)(&IsModulesetAsUint);
            staticTable7[4] = (nint)(delegate*<IDataObject, Type, object>)(&ProvideAppDomainEvidenceAddOtherMethod);
            staticTable7[5] = (nint)(delegate*<Main, FlowLayoutPanel>)(&LayoutMaskMetadataSectionResourceTypeManifestResourcesDependency);
            staticTable7[6] = (nint)(delegate*<DragEventArgs, int>)(&DaytimeDurationbytesAlreadySatisfied);
            staticTable7[7] = (nint)(delegate*<DragEventArgs, int>)(&TransactHString);
            staticTable7[8] = (nint)(delegate*<int, int, object>)(&rootTaskINVOKEPROPERTYPUTREF);
            staticTable7[9] = (nint)(delegate*<Control, Point, Point>)(&getActivationTypegetScheme);
            staticTable7[10] = (nint)(delegate*<Control, Control.ControlCollection>)(&MAXPARAMSGetRegisteredWellKnownServiceTypes);
            staticTable7[11] = (nint)(delegate*<IEnumerable, IEnumerable<Control>>)(&WriteGetSignature);
            staticTable7[12] = (nint)(delegate*<IEnumerable<Control>, Func<Control, bool>, IEnumerable<Control>>)(&LocalSiteStringServicePackMajor);
            staticTable7[13] = (nint)(delegate*<IEnumerable<Control>, int>)(&ZeroFreeBSTRsetCurrencyPositivePattern);
            staticTable7[14] = (nint)(delegate*<Control.ControlCollection, Control, void>)(&ISOEncoderEncrypted);
            staticTable7[15] = (nint)(delegate*<Control.ControlCollection, Control, void>)(&RemoveAllEventHandlersDefaultGrantSet);
            staticTable7[16] = (nint)(delegate*<Control.ControlCollection, Control, int, void>)(&ManifestPathToBaseTransform);
            staticTable7[17] = (nint)(delegate*<Main, void>)(&WantsToListenIsCompleted);
            staticTable7[18] = (nint)(delegate*<ArrangedElementCollection, IEnumerator>)(&IdnMappinggetIsVirtual);
            staticTable7[19] = (nint)(delegate*<IEnumerator, object>)(&WasUsedgetTreatControlCAsInput);
            staticTable7[20] = (nint)(delegate*<int, int, int, Color>)(&InitialLastEvent);
            staticTable7[21] = (nint)(delegate*<Control, Color, void>)(&KeyLengthTextInfo);
            staticTable7[22] = (nint)(delegate*<IEnumerator, bool>)(&ChainSelectorLockAssemblyPath);
            staticTable7[23] = (nint)(delegate*<IDisposable, void>)(&InitLocalsMRMWrapperDictionary);
        }

        private sealed class TanhSizeArray
        {
            public Point point;

            public bool IsAbove(Control control) => control.Top + control.Height / 2 < point.Y;
        }

        /// <summary>
        /// Drops the dragged item where the cursor is, then stores and saves the new order.
        /// </summary>
        private unsafe void LibraryPanel_DragDrop(object sender, DragEventArgs e)
        {
            nint[] t = staticTable7;
            isDragging = false;
            IDataObject data = ((delegate*<DragEventArgs, IDataObject>)t[0])(e);
            Type format = ((delegate*<RuntimeTypeHandle, Type>)t[1])(typeof(ListItem).TypeHandle);
            if (!((delegate*<IDataObject, Type, bool>)t[2])(data, format))
                return;
            TanhSizeArray drop = ((delegate*<TanhSizeArray>)t[3])();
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
        private void ObservedBackPropAction()
        {
            int start = (CurrentPageNumber - 1) * ItemsPerPage;
            List<LibraryElement> order = libraryPanel.Controls.OfType<ListItem>().Select(item => libraryElements[ListItems.IndexOf(item)]).ToList();
            for (int i = 0; i < order.Count; i++)
                libraryElements[start + i] = order[i];
            libraryManager.SaveToFile(libraryElements, libraryPassword);
            CallTable(CODEBASEURLTypeFilterLevel, this);
        }

        private static Type IsValueTypeContractFailedEventArgs(object value) => value.GetType();

        /// <summary>
        /// Removes every handler of the control's event, through the private event list of Component
        /// (the key is Control.EventClick on .NET Framework, Control.ClickEvent on Mono and Control.s_clickEvent on .NET).
        /// </summary>
        private static unsafe void RemoveEventHandlers(Control control, string eventName)
        {
            nint[] t = SafeHeapHandleGetResourceStringUserData;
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

        private void setTargetTypeNamematch()
        {
            openFileDialog.CheckFileExists = false;
            libraryPanel.AllowDrop = true;
        }

        // The types of Main.cs's static fields cachedState1, cachedState2, cachedHandle and cachedEntry.
        private sealed class SuppressUnmanagedCodeSecurityAttributeSaturday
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

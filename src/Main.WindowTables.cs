/*
 * Builds tables of unmanaged function pointers to small static wrappers over the drawing, window,
 * menu and generator-settings operations of Main, plus loose wrappers of the same kind that no
 * table in this file stores. Each Init method allocates a fixed-size nint array and stores wrapper
 * addresses at fixed positions, so a caller must read a slot and cast it back to the exact
 * delegate* signature stored there before invoking it. Because the wrappers are static, each takes
 * the Main instance, control or Graphics it acts on as an explicit first argument. Rectangle,
 * Point and the list enumerator are structs, so their wrappers take them by ref to read or change
 * the caller's own value. A table must be initialized before any slot is read, and running its
 * Init method again replaces the whole array.
 */
namespace PassWay
{
    using Guna.UI2.WinForms;
    using PassWay.Scripts;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class Main : Form
    {
        private static void AddArc(GraphicsPath path, float x, float y, float width, float height, float startAngle, float sweepAngle) => path.AddArc(x, y, width, height, startAngle, sweepAngle);
        /// <summary>
        /// Takes the rectangle by ref, so no copy of the struct is made. A function pointer
        /// declared for this wrapper must also use a ref parameter to match its signature.
        /// </summary>
        private static int GetRight(ref Rectangle rectangle) => rectangle.Right;
        private static int GetBottom(ref Rectangle rectangle) => rectangle.Bottom;
        private static void CloseFigure(GraphicsPath path) => path.CloseFigure();
        private static FormWindowState GetWindowState(Form form) => form.WindowState;
        private static Rectangle GetClientRectangle(Control control) => control.ClientRectangle;
        /// <summary>
        /// Gives static code access to the instance method GetRoundedRectanglePath through the
        /// explicit Main argument. The caller owns the returned path and must dispose it.
        /// </summary>
        private static GraphicsPath CreateRoundedPath(Main main, Rectangle bounds, float radius) => main.GetRoundedRectanglePath(bounds, radius);
        private static Pen CreatePen(Color color, float width) => new Pen(color, width);
        private static Matrix CreateMatrix() => new Matrix();
        private static void SetSmoothingMode(Graphics graphics, SmoothingMode mode) => graphics.SmoothingMode = mode;
        private static Region CreateRegion(GraphicsPath path) => new Region(path);
        private static void SetRegion(Control control, Region region) => control.Region = region;
        private static Rectangle GetControlClientRectangle(Control control) => control.ClientRectangle;
        private static int GetWidth(ref Rectangle rectangle) => rectangle.Width;
        private static int GetHeight(ref Rectangle rectangle) => rectangle.Height;
        /// <summary>
        /// Matrix.Scale and Matrix.Translate prepend to the existing transform by default, so the
        /// order in which a caller applies these two changes the result.
        /// </summary>
        private static void ScaleMatrix(Matrix matrix, float scaleX, float scaleY) => matrix.Scale(scaleX, scaleY);
        private static void TranslateMatrix(Matrix matrix, float offsetX, float offsetY) => matrix.Translate(offsetX, offsetY);
        private static void SetTransform(Graphics graphics, Matrix matrix) => graphics.Transform = matrix;
        private static void DrawPath(Graphics graphics, Pen pen, GraphicsPath path) => graphics.DrawPath(pen, path);
        private static void DisposePen(IDisposable disposable) => disposable.Dispose();
        private static void DisposePath(IDisposable disposable) => disposable.Dispose();
        private static void DisposeMatrix(IDisposable disposable) => disposable.Dispose();

        private static int GetCornerRadius(Main main) => main.borderRadius;
        private static GraphicsPath CreateBorderPath(Main main, Rectangle bounds, float radius) => main.GetRoundedRectanglePath(bounds, radius);
        private static Pen CreateBorderPen(Color color, float width) => new Pen(color, width);
        private static void DrawBorderPath(Graphics graphics, Pen pen, GraphicsPath path) => graphics.DrawPath(pen, path);
        private static void DisposeBorderPen(IDisposable disposable) => disposable.Dispose();
        private static void DisposeBorderPath(IDisposable disposable) => disposable.Dispose();

        /// <summary>
        /// Slot layout is fixed: 0 corner radius, 1 path builder, 2 pen, 3 draw, 4 dispose pen, 5
        /// dispose path. Slot 0 yields an int while slot 1 takes a float radius, so the caller
        /// widens the value between the two calls. Slots 4 and 5 release what slots 2 and 1 create.
        /// </summary>
        private static unsafe void InitBorderTable()
        {
            // Allocates a new array on every call, so any reference to the previous array keeps
            // the old pointers.
            BorderTable = new nint[6];
            // Taking the address of a static method as delegate* requires an unsafe context.
            // Casting it to nint drops the signature, so a reader must cast it back to
            // delegate*<Main, int> exactly.
            BorderTable[0] = (nint)(delegate*<Main, int>)(&GetCornerRadius);
            BorderTable[1] = (nint)(delegate*<Main, Rectangle, float, GraphicsPath>)(&CreateBorderPath);
            BorderTable[2] = (nint)(delegate*<Color, float, Pen>)(&CreateBorderPen);
            BorderTable[3] = (nint)(delegate*<Graphics, Pen, GraphicsPath, void>)(&DrawBorderPath);
            BorderTable[4] = (nint)(delegate*<IDisposable, void>)(&DisposeBorderPen);
            BorderTable[5] = (nint)(delegate*<IDisposable, void>)(&DisposeBorderPath);
        }

        private static Rectangle GetControlArea(Control control) => control.ClientRectangle;
        private static GraphicsPath CreateControlPath(Main main, Rectangle bounds, float radius) => main.GetRoundedRectanglePath(bounds, radius);
        private static Pen CreateControlPen(Color color, float width) => new Pen(color, width);
        private static void SetControlSmoothingMode(Graphics graphics, SmoothingMode mode) => graphics.SmoothingMode = mode;
        private static Region CreateControlRegion(GraphicsPath path) => new Region(path);
        private static void SetControlRegion(Control control, Region region) => control.Region = region;
        private static void DrawControlPath(Graphics graphics, Pen pen, GraphicsPath path) => graphics.DrawPath(pen, path);
        private static void DisposeControlPen(IDisposable disposable) => disposable.Dispose();
        private static void DisposeControlPath(IDisposable disposable) => disposable.Dispose();

        /// <summary>
        /// Nine slots in fixed order: 0 client area, 1 rounded path, 2 pen, 3 smoothing, 4 region
        /// from path, 5 assign region, 6 draw outline, 7 and 8 dispose pen and path. Slot 4 needs
        /// the path from slot 1, and slot 5 needs the region from slot 4. The path from slot 1 is
        /// therefore still in use until slot 6 has drawn it, and slot 8 comes after that.
        /// </summary>
        private static unsafe void InitControlBorderTable()
        {
            ControlBorderTable = new nint[9];
            ControlBorderTable[0] = (nint)(delegate*<Control, Rectangle>)(&GetControlArea);
            ControlBorderTable[1] = (nint)(delegate*<Main, Rectangle, float, GraphicsPath>)(&CreateControlPath);
            ControlBorderTable[2] = (nint)(delegate*<Color, float, Pen>)(&CreateControlPen);
            ControlBorderTable[3] = (nint)(delegate*<Graphics, SmoothingMode, void>)(&SetControlSmoothingMode);
            ControlBorderTable[4] = (nint)(delegate*<GraphicsPath, Region>)(&CreateControlRegion);
            ControlBorderTable[5] = (nint)(delegate*<Control, Region, void>)(&SetControlRegion);
            ControlBorderTable[6] = (nint)(delegate*<Graphics, Pen, GraphicsPath, void>)(&DrawControlPath);
            ControlBorderTable[7] = (nint)(delegate*<IDisposable, void>)(&DisposeControlPen);
            ControlBorderTable[8] = (nint)(delegate*<IDisposable, void>)(&DisposeControlPath);
        }

        /// <summary>
        /// OnPaintBackground is protected. This static member of Main can call it on another Main
        /// instance, which code outside the class hierarchy could not.
        /// </summary>
        private static void PaintBackground(Main main, PaintEventArgs e) => main.OnPaintBackground(e);
        private static Graphics GetGraphics(PaintEventArgs e) => e.Graphics;
        private static void ApplySmoothingMode(Graphics graphics, SmoothingMode mode) => graphics.SmoothingMode = mode;
        private static Rectangle GetAreaRectangle(Control control) => control.ClientRectangle;
        /// <summary>
        /// Width and height are read from the caller's rectangle by ref. An empty client area gives
        /// zero for both.
        /// </summary>
        private static int GetAreaWidth(ref Rectangle rectangle) => rectangle.Width;
        private static int GetAreaHeight(ref Rectangle rectangle) => rectangle.Height;
        private static Main.Theme GetThemeOf(Main main) => main.GetTheme();
        private static Graphics GetPaintGraphics(PaintEventArgs e) => e.Graphics;
        private static Color GetBorderColor(Main.Theme theme) => theme.BorderColor;
        /// <summary>
        /// Forwards to the instance method DrawRoundedBorder, taking the bounds, graphics and color
        /// in the order that method's signature expects.
        /// </summary>
        private static void DrawBorder(Main main, Rectangle bounds, Graphics graphics, Color color) => main.DrawRoundedBorder(bounds, graphics, color);
        private static int GetTop(ref Rectangle rectangle) => rectangle.Y;
        private static Color GetAccentColor(Main.Theme theme) => theme.AccentColor;
        private static int GetLeft(ref Rectangle rectangle) => rectangle.X;
        private static int GetX(ref Rectangle rectangle) => rectangle.X;
        private static Color GetBackgroundColor(Main.Theme theme) => theme.BackgroundColor;
        private static Color GetForegroundColor(Main.Theme theme) => theme.ForegroundColor;
        /// <summary>
        /// new Bitmap throws ArgumentException when either dimension is zero or negative, so a
        /// minimized or empty control must be filtered out before this is called.
        /// </summary>
        private static Bitmap CreateBitmap(int width, int height) => new Bitmap(width, height);
        private static Graphics GraphicsFromImage(Image image) => Graphics.FromImage(image);
        private static Rectangle GetBounds(Control control) => control.Bounds;
        private static int GetBoundsX(ref Rectangle rectangle) => rectangle.X;
        /// <summary>
        /// The setter needs ref because Rectangle is a struct. Passing it by value would change
        /// only a local copy, and the caller's bounds would stay unchanged.
        /// </summary>
        private static void SetBoundsX(ref Rectangle rectangle, int value) => rectangle.X = value;
        private static int GetBoundsY(ref Rectangle rectangle) => rectangle.Y;
        private static void SetBoundsY(ref Rectangle rectangle, int value) => rectangle.Y = value;
        /// <summary>
        /// Location and Size are read from the same ref rectangle, so changes made through
        /// SetBoundsX and SetBoundsY before these calls show up in the results.
        /// </summary>
        private static Point GetLocation(ref Rectangle rectangle) => rectangle.Location;
        private static Point GetEmptyPoint() => Point.Empty;
        private static Size GetSize(ref Rectangle rectangle) => rectangle.Size;
        /// <summary>
        /// Graphics.CopyFromScreen copies screen pixels starting at source into the target graphics
        /// at destination. With destination Point.Empty from GetEmptyPoint and a bitmap graphics
        /// from GraphicsFromImage, the copy fills the bitmap from its top-left corner.
        /// </summary>
        private static void CopyFromScreen(Graphics graphics, Point source, Point destination, Size size) => graphics.CopyFromScreen(source, destination, size);
        /// <summary>
        /// Bitmap.GetPixel throws ArgumentOutOfRangeException when x or y falls outside the bitmap.
        /// For a bitmap created with width 100, x must be between 0 and 99.
        /// </summary>
        private static Color GetPixel(Bitmap bitmap, int x, int y) => bitmap.GetPixel(x, y);
        private static int GetBoundsRight(ref Rectangle rectangle) => rectangle.Right;
        private static int GetBoundsBottom(ref Rectangle rectangle) => rectangle.Bottom;
        private static void DisposeBitmap(IDisposable disposable) => disposable.Dispose();
        private static void DisposeGraphics(IDisposable disposable) => disposable.Dispose();

        private static Graphics GetFormGraphics(PaintEventArgs e) => e.Graphics;
        private static void SetFormSmoothingMode(Graphics graphics, SmoothingMode mode) => graphics.SmoothingMode = mode;
        private static int GetFormCornerRadius(Main main) => main.borderRadius;
        private static Graphics GetFormPaintGraphics(PaintEventArgs e) => e.Graphics;
        private static Color GetFrameColor(Main main) => main.borderColor;
        private static int GetBorderThickness(Main main) => main.borderSize;
        /// <summary>
        /// Main passes itself both as the instance that runs DrawFormFrame and as the form argument
        /// it draws on, unless the caller supplies another form.
        /// </summary>
        private static void DrawFormBorder(Main main, Form form, float radius, Graphics graphics, Color color, float thickness) => main.DrawFormFrame(form, radius, graphics, color, thickness);

        /// <summary>
        /// Seven slots: 0 and 3 both return e.Graphics, 1 sets smoothing, 2 and 5 read the int
        /// fields borderRadius and borderSize, 4 reads borderColor, and 6 draws. Slot 6 takes
        /// radius and thickness as float, so the int values from slots 2 and 5 are widened. For
        /// example, a borderSize of 2 becomes 2f.
        /// </summary>
        private static unsafe void InitFormBorderTable()
        {
            FormBorderTable = new nint[7];
            FormBorderTable[0] = (nint)(delegate*<PaintEventArgs, Graphics>)(&GetFormGraphics);
            FormBorderTable[1] = (nint)(delegate*<Graphics, SmoothingMode, void>)(&SetFormSmoothingMode);
            FormBorderTable[2] = (nint)(delegate*<Main, int>)(&GetFormCornerRadius);
            FormBorderTable[3] = (nint)(delegate*<PaintEventArgs, Graphics>)(&GetFormPaintGraphics);
            FormBorderTable[4] = (nint)(delegate*<Main, Color>)(&GetFrameColor);
            FormBorderTable[5] = (nint)(delegate*<Main, int>)(&GetBorderThickness);
            FormBorderTable[6] = (nint)(delegate*<Main, Form, float, Graphics, Color, float, void>)(&DrawFormBorder);
        }

        private static void InvalidateControl(Control control) => control.Invalidate();

        /// <summary>
        /// InvalidateTable, RefreshTable and RedrawTable each hold one slot whose wrapper calls
        /// Control.Invalidate. Each one queues a repaint and returns without painting
        /// synchronously.
        /// </summary>
        private static unsafe void InitInvalidateTable()
        {
            InvalidateTable = new nint[1];
            InvalidateTable[0] = (nint)(delegate*<Control, void>)(&InvalidateControl);
        }

        /// <summary>
        /// Despite its name, this calls Invalidate, not Control.Refresh, so no immediate repaint
        /// happens here.
        /// </summary>
        private static void RefreshControl(Control control) => control.Invalidate();

        private static unsafe void InitRefreshTable()
        {
            RefreshTable = new nint[1];
            RefreshTable[0] = (nint)(delegate*<Control, void>)(&RefreshControl);
        }

        private static void RedrawControl(Control control) => control.Invalidate();

        private static unsafe void InitRedrawTable()
        {
            RedrawTable = new nint[1];
            RedrawTable[0] = (nint)(delegate*<Control, void>)(&RedrawControl);
        }

        private static Graphics GetPanelGraphics(PaintEventArgs e) => e.Graphics;
        private static void SetPanelSmoothingMode(Graphics graphics, SmoothingMode mode) => graphics.SmoothingMode = mode;
        private static Panel GetMainPanel(Main main) => main.panel1;
        private static int GetPanelCornerRadius(Main main) => main.borderRadius;
        private static int GetPanelBorderThickness(Main main) => main.borderSize;
        private static Graphics GetPanelPaintGraphics(PaintEventArgs e) => e.Graphics;
        private static Color GetPanelFrameColor(Main main) => main.borderColor;
        private static void DrawPanelBorder(Main main, Control control, float radius, Graphics graphics, Color color) => main.DrawControlBorder(control, radius, graphics, color);

        /// <summary>
        /// Eight slots in fixed order. Slot 2 returns panel1 as Panel, which can be passed directly
        /// to slot 7 because its control parameter is typed as Control. The int radius from slot 3
        /// is widened to float for slot 7. Slot 4 returns the border thickness, but slot 7 has no
        /// thickness parameter.
        /// </summary>
        private static unsafe void InitPanelBorderTable()
        {
            PanelBorderTable = new nint[8];
            PanelBorderTable[0] = (nint)(delegate*<PaintEventArgs, Graphics>)(&GetPanelGraphics);
            PanelBorderTable[1] = (nint)(delegate*<Graphics, SmoothingMode, void>)(&SetPanelSmoothingMode);
            PanelBorderTable[2] = (nint)(delegate*<Main, Panel>)(&GetMainPanel);
            PanelBorderTable[3] = (nint)(delegate*<Main, int>)(&GetPanelCornerRadius);
            PanelBorderTable[4] = (nint)(delegate*<Main, int>)(&GetPanelBorderThickness);
            PanelBorderTable[5] = (nint)(delegate*<PaintEventArgs, Graphics>)(&GetPanelPaintGraphics);
            PanelBorderTable[6] = (nint)(delegate*<Main, Color>)(&GetPanelFrameColor);
            PanelBorderTable[7] = (nint)(delegate*<Main, Control, float, Graphics, Color, void>)(&DrawPanelBorder);
        }

        /// <summary>
        /// UpdateMain, UpdateMainState, RunUpdate and RunRefresh each forward to the same
        /// UpdateState call. The tables that store them therefore lead to identical behavior
        /// despite their different names.
        /// </summary>
        private static void UpdateMain(Main main) => main.UpdateState();

        private static unsafe void InitUpdateTable()
        {
            UpdateTable = new nint[1];
            UpdateTable[0] = (nint)(delegate*<Main, void>)(&UpdateMain);
        }

        private static void ReleaseMouseCapture() => ReleaseCapture();
        /// <summary>
        /// Reading Control.Handle creates the native window when it does not exist yet, so this
        /// call can have that side effect on a control that has not been shown.
        /// </summary>
        private static nint GetHandle(Control control) => control.Handle;
        private static void SendWindowMessage(nint handle, int message, int wParam, int lParam) => SendMessage(handle, message, wParam, lParam);

        /// <summary>
        /// Slot 0 forwards to the class's ReleaseCapture, slot 1 yields a window handle, and slot 2
        /// forwards four values to the class's SendMessage. The handle from slot 1 is the first
        /// argument slot 2 needs.
        /// </summary>
        private static unsafe void InitDragTable()
        {
            DragTable = new nint[3];
            DragTable[0] = (nint)(delegate*<void>)(&ReleaseMouseCapture);
            DragTable[1] = (nint)(delegate*<Control, nint>)(&GetHandle);
            DragTable[2] = (nint)(delegate*<nint, int, int, int, void>)(&SendWindowMessage);
        }

        private static void UpdateMainState(Main main) => main.UpdateState();

        private static unsafe void InitStateTable()
        {
            StateTable = new nint[1];
            StateTable[0] = (nint)(delegate*<Main, void>)(&UpdateMainState);
        }

        /// <summary>
        /// Form.Close raises the closing events, so a handler that cancels closing leaves the form
        /// open after this call.
        /// </summary>
        private static void CloseForm(Form form) => form.Close();

        private static unsafe void InitCloseTable()
        {
            CloseTable = new nint[1];
            CloseTable[0] = (nint)(delegate*<Form, void>)(&CloseForm);
        }

        /// <summary>
        /// Reads the currentTab field directly. The value is only meaningful as a menu index when
        /// it is within the range of menuButtons.
        /// </summary>
        private static int GetSelectedIndex(Main main) => main.currentTab;
        private static void SelectMenu(Main main, int index) => main.SelectMenuItem(index);

        /// <summary>
        /// Slot 0 reads the current tab index and slot 1 passes an index to SelectMenuItem. A
        /// caller can combine them to re-select the current tab.
        /// </summary>
        private static unsafe void InitSelectTable()
        {
            SelectTable = new nint[2];
            SelectTable[0] = (nint)(delegate*<Main, int>)(&GetSelectedIndex);
            SelectTable[1] = (nint)(delegate*<Main, int, void>)(&SelectMenu);
        }

        private static int GetActiveIndex(Main main) => main.currentTab;
        /// <summary>
        /// List indexing throws ArgumentOutOfRangeException when index is negative or at least
        /// Count. With three buttons, valid indexes are 0 to 2.
        /// </summary>
        private static Guna2Button GetButtonAt(List<Guna2Button> buttons, int index) => buttons[index];
        private static Color GetActiveButtonColor(Main main) => main.accentColor;
        private static void SetBackColor(Control control, Color color) => control.BackColor = color;

        /// <summary>
        /// Slot order is index, list, element, color, setter. The index from slot 0 and the list
        /// from slot 1 both feed slot 2, and the button it returns goes to slot 4 with the color
        /// from slot 3. This table colors the current button with accentColor. Slot 1 points to
        /// GetMenuButtons, which must keep the signature delegate*&lt;Main,
        /// List&lt;Guna2Button&gt;&gt;.
        /// </summary>
        private static unsafe void InitActiveButtonTable()
        {
            ActiveButtonTable = new nint[5];
            ActiveButtonTable[0] = (nint)(delegate*<Main, int>)(&GetActiveIndex);
            ActiveButtonTable[1] = (nint)(delegate*<Main, List<Guna2Button>>)(&GetMenuButtons);
            ActiveButtonTable[2] = (nint)(delegate*<List<Guna2Button>, int, Guna2Button>)(&GetButtonAt);
            ActiveButtonTable[3] = (nint)(delegate*<Main, Color>)(&GetActiveButtonColor);
            ActiveButtonTable[4] = (nint)(delegate*<Control, Color, void>)(&SetBackColor);
        }

        private static int GetCurrentIndex(Main main) => main.currentTab;
        private static List<Guna2Button> GetButtonList(Main main) => main.menuButtons;
        private static Guna2Button GetButtonByIndex(List<Guna2Button> buttons, int index) => buttons[index];
        private static Color GetInactiveButtonColor(Main main) => main.secondaryColor;
        private static void SetButtonBackColor(Control control, Color color) => control.BackColor = color;

        /// <summary>
        /// Same five-slot layout as ActiveButtonTable, but slot 1 reads menuButtons directly and
        /// slot 3 supplies secondaryColor. A caller reading the same slot numbers from either table
        /// gets the same kind of value with the opposite color.
        /// </summary>
        private static unsafe void InitInactiveButtonTable()
        {
            InactiveButtonTable = new nint[5];
            InactiveButtonTable[0] = (nint)(delegate*<Main, int>)(&GetCurrentIndex);
            InactiveButtonTable[1] = (nint)(delegate*<Main, List<Guna2Button>>)(&GetButtonList);
            InactiveButtonTable[2] = (nint)(delegate*<List<Guna2Button>, int, Guna2Button>)(&GetButtonByIndex);
            InactiveButtonTable[3] = (nint)(delegate*<Main, Color>)(&GetInactiveButtonColor);
            InactiveButtonTable[4] = (nint)(delegate*<Control, Color, void>)(&SetButtonBackColor);
        }

        private static List<Guna2Button> GetAllMenuButtons(Main main) => main.menuButtons;
        /// <summary>
        /// List enumerators are structs, so the one returned here is a copy owned by the caller.
        /// The helpers below take it by ref so that MoveNext advances that same copy. Passed by
        /// value, it would reset on every call and a loop over it would never move past the first
        /// element.
        /// </summary>
        private static List<Guna2Button>.Enumerator GetButtonEnumerator(List<Guna2Button> buttons) => buttons.GetEnumerator();
        private static Guna2Button GetCurrentButton(ref List<Guna2Button>.Enumerator enumerator) => enumerator.Current;
        private static Color GetDefaultButtonColor(Main main) => main.secondaryColor;
        private static void SetDefaultBackColor(Control control, Color color) => control.BackColor = color;
        /// <summary>
        /// MoveNext throws InvalidOperationException when menuButtons is modified after the
        /// enumerator was created. Before the first MoveNext, Current has no button to return.
        /// </summary>
        private static bool MoveNextButton(ref List<Guna2Button>.Enumerator enumerator) => enumerator.MoveNext();
        private static void DisposeButtonEnumerator(ref List<Guna2Button>.Enumerator enumerator) => enumerator.Dispose();
        private static int GetIndicatorIndex(Main main) => main.currentTab;
        private static Guna2Button GetIndexedButton(List<Guna2Button> buttons, int index) => buttons[index];
        /// <summary>
        /// The highlight color comes from borderColor, not accentColor, so it is separate from the
        /// active button color in ActiveButtonTable.
        /// </summary>
        private static Color GetHighlightColor(Main main) => main.borderColor;
        private static Panel GetIndicatorPanel(Main main) => main.panel3;
        private static Guna2Button GetMenuButtonAt(List<Guna2Button> buttons, int index) => buttons[index];
        private static Point GetControlLocation(Control control) => control.Location;
        private static int GetPointY(ref Point point) => point.Y;
        /// <summary>
        /// Control.Location returns a Point copy, so a new Point must be built and assigned back
        /// through SetLocation. Changing Y on the returned value would not move the control.
        /// </summary>
        private static Point CreatePoint(int x, int y) => new Point(x, y);
        private static void SetLocation(Control control, Point location) => control.Location = location;
        private static void BringControlToFront(Control control) => control.BringToFront();
        private static TabControl2 GetTabController(Main main) => main.tabControl;
        /// <summary>
        /// TabControl.SelectTab(int) throws ArgumentOutOfRangeException when the index is outside
        /// the range of the tab pages.
        /// </summary>
        private static void SelectTabPage(TabControl tabControl, int index) => tabControl.SelectTab(index);

        private static void RunUpdate(Main main) => main.UpdateState();

        private static unsafe void InitRunTable()
        {
            RunTable = new nint[1];
            RunTable[0] = (nint)(delegate*<Main, void>)(&RunUpdate);
        }

        private static void RunRefresh(Main main) => main.UpdateState();

        private static unsafe void InitRefreshStateTable()
        {
            RefreshStateTable = new nint[1];
            RefreshStateTable[0] = (nint)(delegate*<Main, void>)(&RunRefresh);
        }

        /// <summary>
        /// Exposes the isLoadingSettings flag. It lets a caller tell whether the settings are being
        /// loaded before it copies toggle states into GeneratorSettings.
        /// </summary>
        private static bool GetIsBusy(Main main) => main.isLoadingSettings;
        /// <summary>
        /// Each toggle pairs with one GeneratorSettings flag: toggleSwitch1 with uppercase,
        /// toggleSwitch2 with lowercase, toggleSwitch3 with numbers and toggleSwitch4 with symbols.
        /// A checked toggleSwitch3, for example, reads true through IsChecked, and SetNumbers then
        /// sets NumbersUsing to true.
        /// </summary>
        private static Guna2ToggleSwitch GetUppercaseToggle(Main main) => main.toggleSwitch1;
        private static bool IsChecked(Guna2ToggleSwitch toggle) => toggle.Checked;
        private static void SetUppercase(GeneratorSettings settings, bool value) => settings.UppercaseLettersUsing = value;
        private static Guna2ToggleSwitch GetLowercaseToggle(Main main) => main.toggleSwitch2;
        private static void SetLowercase(GeneratorSettings settings, bool value) => settings.LowercaseLettersUsing = value;
        private static Guna2ToggleSwitch GetNumbersToggle(Main main) => main.toggleSwitch3;
        private static void SetNumbers(GeneratorSettings settings, bool value) => settings.NumbersUsing = value;
        private static Guna2ToggleSwitch GetSymbolsToggle(Main main) => main.toggleSwitch4;
        private static void SetSymbols(GeneratorSettings settings, bool value) => settings.SymbolsUsing = value;
    }
}

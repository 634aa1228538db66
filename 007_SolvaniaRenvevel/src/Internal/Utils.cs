/*
 * Declares a broad set of static methods and properties, two nested enums, and two nested classes,
 * and every method, accessor and constructor body is a single throw. No member calls another and
 * the class holds no fields. There is no shared state, no call order to respect, and no way for
 * one call to affect another, so each call fails on its own at entry. The using aliases settle
 * name clashes. Exception means the Runtime namespace's Exception, Point and Rect mean the WPF
 * structs, and DialogResult means the Windows Forms enum. OldColor prefixes the editor's Color
 * type, because System.Drawing.Color and System.Windows.Media.Color are also in scope. Arguments
 * only decide which overload compiles; they never shape a result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.ApplicationServices;
using OldColor = Solvania.Renvevel.Colors;
using Point = System.Windows.Point;
using Rect = System.Windows.Rect;
using DialogResult = System.Windows.Forms.DialogResult;
using Exception = Solvania.Renvevel.Runtime.Exception;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace Solvania.Renvevel.Internal
{
    /// <summary>
    /// Every member of this class, including its constructor, throws
    /// Solvania.Renvevel.Runtime.Exception with ErrorStatus.NotImplementedYet, so only the signatures
    /// can be relied on. A catch block has to name this alias type, not System.Exception, to be
    /// sure of matching it.
    /// </summary>
    public class Utils
    {
        public Utils()
        {
            // Because the body throws, new Utils() never yields an object. Every other member of
            // the class is static, so callers reach them through the type name and never need an
            // instance.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Zoom ACAD graphics display.
        /// </summary>
        public static void ZoomAuto(short type, double a1, double a2, double a3, double a4)
        {
            // The throw runs before any argument is read, so type and a1 to a4 are never
            // range-checked. A constant such as 3 converts to the short parameter implicitly, but
            // an int variable needs an explicit (short) cast before the call compiles.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Retrieve the last ObjectId in the entire ModelSpace.
        /// </summary>
        public static ObjectId EntLast()
        {
            // No ObjectId is ever returned. A caller that writes id = Utils.EntLast() inside a try
            // block keeps whatever value id held before, because the assignment never happens when
            // the exception is caught.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Retrieve the next object in the entire drawing after the specified object(entId).
        /// </summary>
        public static ObjectId EntNext(ObjectId entId)
        {
            // This overload and the two-argument one share a name. A call with one ObjectId binds
            // here and a call that adds a bool binds to the other. Neither forwards to the other;
            // each throws on its own.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Retrieve the next object in the entire drawing after the specified object(entId). 
        /// Depending on skipSubEnt whether or not SubEntities be extracted.
        /// </summary>
        public static ObjectId EntNext(ObjectId entId, [MarshalAs(UnmanagedType.U1)] bool skipSubEnt)
        {
            // The U1 attribute describes skipSubEnt as a one-byte boolean for interop marshalling
            // only. In an ordinary managed call it changes nothing, and the throw comes before the
            // flag is looked at.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Retrieve the first object in the entire drawing.
        /// </summary>
        public static ObjectId EntFirst()
        {
            // Code that walks entities by starting here and then looping over EntNext gets the
            // exception on this first call, before its loop body runs even once.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Returns whether the current geometry is being used by the override system.
        /// .i.e. The entities are being created or modified by a third party application.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsOverrideActive()
        {
            // The return attribute only shapes how the bool would cross an interop boundary. A
            // guard written as if (IsOverrideActive()) leaves through the exception rather than
            // through either branch, so neither the true path nor the false path executes.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// get frame icon in icon format
        /// </summary>
        public static Icon GetDwgFrameIcon(Document doc)
        {
            // No object is created or handed back, so a null doc is not rejected separately; it
            // reaches the same throw as a live document.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// get application window icon in icon format with app resource id.
        /// </summary>
        public static Icon GetAcadResourceIcon(string sResId)
        {
            // sResId is never parsed. Null, empty and unknown identifiers all produce the same
            // exception.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// execute statusbar menu with menuid in C++ part.
        /// </summary>
        public static void ExecuteApplicationStatusBarMenu(int nId)
        {
            // Every nId value, including zero and negative numbers, reaches the same throw.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// get currrent object color
        /// </summary>
        public static OldColor.Color GetCurrentObjectColor()
        {
            // OldColor.Color is the Color type from the aliased Colors namespace. The alias is
            // needed because the bare name Color would be ambiguous with the System.Drawing and
            // System.Windows.Media types that are also imported.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Draw lineweight line
        /// </summary>
        public static IntPtr DrawLineWeightLine(LineWeight lineWeight, int left, int top, int right, int bottom)
        {
            // No IntPtr is produced, so the caller has no handle to release. The four coordinates
            // are not checked for order: left 10 with right 5 fails exactly like a well-formed
            // box.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Draw lineweight image
        /// </summary>
        public static IntPtr DrawLineWeight(LineWeight weight, int width, int height)
        {
            // A width or height of zero or below gives the same exception as any positive size.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Draw linetype line
        /// </summary>
        public static IntPtr DrawLineType(ObjectId type, int width, int height)
        {
            // The parameter named type is an ObjectId, not a Type. Any id, valid or not, reaches
            // the throw.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Show linetype command dialog
        /// </summary>
        public static void ShowLineTypeDialog()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Get font image
        /// </summary>
        public static IntPtr GetFontImage(ObjectId fontID)
        {
            // fontID is not resolved, so an id that names no font fails the same way as one that
            // does.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Invoke Viewportlayout command
        /// </summary>
        public static void ViewportTypeChange(int id)
        {
            // id is a plain int with no enum behind it in this signature, so any value compiles
            // and all values fail alike.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Check if document has external reference and hyperlinks.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsLinkedObjectExist(Document doc)
        {
            // The return attribute affects interop only. Callers never see true or false, and the
            // doc argument is not inspected, null included.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// set Quick view window Handle
        /// </summary>
        public static void SetQuickViewWindowHandle(IntPtr hWnd)
        {
            // Nothing is stored. IntPtr.Zero and any other handle value are treated alike, and no
            // later call in this class can read back the handle passed here.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// switch to new document
        /// </summary>
        public static void ActivateDocument(IntPtr hWndDoc)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// convert one point from ucs to display coord
        /// </summary>
        public static Point3d UcsToDisplay(Point3d ucsPoint, [MarshalAs(UnmanagedType.U1)] bool bPaperSpace)
        {
            // Point3d is passed by value, so the caller's point is untouched. bPaperSpace has no
            // effect on the outcome because the throw precedes any use of it.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Only UserBreak and FilterMeshObjects have explicit values; the next two follow by
        /// increment. ConvertToSmoothASM is 1002 and ConvertToFacetedASM is 1003. A cast such as
        /// (MeshConversionType)3 still compiles but matches no named member.
        /// default(MeshConversionType) is 0, which is also unnamed.
        /// </summary>
        public enum MeshConversionType
        {
            UserBreak = 2,
            FilterMeshObjects = 1001,
            ConvertToSmoothASM,
            ConvertToFacetedASM
        }

        /// <summary>
        /// Declared to return the nested enum. A caller switching on the result never reaches any
        /// case, UserBreak included, because control leaves through the exception.
        /// </summary>
        public static MeshConversionType ShowMeshConversionTaskDialog()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// No collection is built. A caller planning to bind the result or attach CollectionChanged
        /// handlers never receives an instance.
        /// </summary>
        public static ObservableCollection<string> GetUndoHistory()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Separate from GetUndoHistory and not derived from it; both throw independently, so
        /// catching one failure says nothing about the other.
        /// </summary>
        public static ObservableCollection<string> GetRedoHistory()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// if the core is in customize mode
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsInCustomizeMode()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Set qnew template to drawing manager after initial setup dialog box.
        /// </summary>
        [Obsolete]
        public static void SetQnewTemplateAfterInitialSetup()
        {
            // The parameterless Obsolete attribute makes each call site compile with a warning
            // rather than an error. The call still compiles and then throws at run time.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Returns no handle. This method and GetAcadFrameHandle have separate bodies, and neither
        /// calls the other.
        /// </summary>
        public static IntPtr GetApplicationFrameHWnd()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// nWidth and nHeight are not validated, so a 0 by 0 request fails the same as a 32 by 32
        /// one. Both colors use the aliased editor Color type.
        /// </summary>
        public static IntPtr GetPatSwatchImage(string name, OldColor.Color patternColor, OldColor.Color backgroundColor, int nWidth, int nHeight)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// angle is a double with no stated unit or range. Values such as 0, 90 or -45 are all
        /// accepted by the compiler and all reach the throw.
        /// </summary>
        public static IntPtr GetGradientSwatchImage(string displayText, double angle, [MarshalAs(UnmanagedType.U1)] bool bShifted, OldColor.Color startColor, OldColor.Color stopColor, int nWidth, int nHeight)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// name is not looked up, so an unknown name fails the same as a known one.
        /// </summary>
        public static IntPtr GetCustomSwatchImage(string name, int nWidth, int nHeight)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static IntPtr GetRealHatchPreviewImage(int nWidth, int nHeight)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// bdouble is a one-byte interop bool like the other flags here. Its value changes nothing,
        /// because the throw runs first.
        /// </summary>
        public static IntPtr GetUserDefinedSwatchImage([MarshalAs(UnmanagedType.U1)] bool bdouble, OldColor.Color patternColor, OldColor.Color backgroundColor, int nWidth, int nHeight)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static IntPtr GetUnknownPatternSwatchImage(int nWidth, int nHeight)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// No state is toggled. Calling with false and then true leaves nothing to restore, since
        /// neither call records anything.
        /// </summary>
        public static void EnableSysButtons([MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// A string argument binds to this overload, and so does a null literal, since null cannot
        /// convert to int. An integer such as 3 binds to the int overload below.
        /// </summary>
        public static string GetGradientDisplayText(string gradientName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Enum values do not convert to int implicitly, so an enum argument needs an explicit
        /// (int) cast to bind here instead of failing to compile.
        /// </summary>
        public static string GetGradientDisplayText(int nHatchGradientNameEnum)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// GetGradientName and GetGradientValue both take the display text but keep no table in
        /// this class, so no name or value is ever derived from it.
        /// </summary>
        public static string GetGradientName(string displayText)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static int GetGradientValue(string displayText)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// NaN, infinity and ordinary numbers all reach the same throw. No formatting takes place.
        /// </summary>
        public static string NumberToUnitsString(double dValue)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// dValue is ref, so the caller must assign it before the call. Because the method throws
        /// before writing, the caller's variable keeps its prior value on the exception path: 1.5
        /// stays 1.5.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool UnitsStringToNumber(string sText, ref double dValue)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static string AngleToString(double dValue)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Same ref contract as UnitsStringToNumber. The caller must supply an initial value, and
        /// it survives unchanged when the exception is caught.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool StringToAngle(string sText, ref double dValue)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static string RawAngleToString(double dValue)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// The raw and non-raw angle pairs share no code, so neither converts through the other.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool StringToRawAngle(string sText, ref double dValue)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void ShowHideTextWindow([MarshalAs(UnmanagedType.U1)] bool bShow)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// dataItem is typed object, so value types passed here are boxed. The type string and the
        /// object are never compared.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsAssociativeArrayRibbonContextApplicable(string type, object dataItem)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// layoutName is never looked up in doc. A name the document lacks fails the same as one it
        /// has, and no image is produced for the caller to dispose.
        /// </summary>
        public static Bitmap GetLayoutThumbnail(Document doc, string layoutName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void OpenDocument()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void ShowOldLayoutTab([MarshalAs(UnmanagedType.U1)] bool bShowTab)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void NewDocument()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void InitializeCommandLineFont()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void CloseCommandLine()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Because the parameter is typed ValueType, any struct argument is boxed and a null
        /// literal also compiles. The object return would need a cast by the caller, but nothing is
        /// ever returned.
        /// </summary>
        public static object CreateCommandToolTip(ValueType pTooltipInfo)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static string GetCommandPromptString()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Only a getter is declared, so assignment does not compile. Reading the property runs the
        /// throwing getter, and that includes evaluation by a debugger watch or a data binding.
        /// </summary>
        public static bool IsScriptActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Nothing is recorded. Register and Unregister need no pairing here, and unregistering a
        /// window that was never registered fails the same way as any other call.
        /// </summary>
        public static void RegisterCommandLineWindow(IntPtr window)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void UnregisterCommandLineWindow(IntPtr window)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static string GetProductbrandingName()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool NotifyStatusBarServiceReady()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// height is not range-checked, so zero or a negative value behaves like any positive one.
        /// </summary>
        public static void SetStatusBarContainerHeight(int height)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsInStartup()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Both flags are ref, so the caller must initialise them first, for example to false. They
        /// come back unchanged on the exception path because nothing writes to them.
        /// </summary>
        public static void GetLastInsertBlockData(ref bool specifyScaleOnScreen, ref bool specifyRotationOnScreen)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// This and the three style image getters below share one shape: an ObjectId, a pixel size
        /// and an aliased background color. None of these is checked, so an id naming a different
        /// kind of object fails the same way.
        /// </summary>
        public static IntPtr GetBlockImage(ObjectId objectId, int nImgWidth, int nImgHeight, OldColor.Color backgroundColor)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static IntPtr GetDimStyleImage(ObjectId objectId, int nImgWidth, int nImgHeight, OldColor.Color backgroundColor)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static IntPtr GetMLeaderStyleImage(ObjectId objectId, int nImgWidth, int nImgHeight, OldColor.Color backgroundColor)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static IntPtr GetTableStyleImage(ObjectId objectId, int nImgWidth, int nImgHeight, OldColor.Color backgroundColor)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Unlike its neighbours, this takes a cell style name rather than an ObjectId. An empty or
        /// null name reaches the throw like any other.
        /// </summary>
        public static IntPtr GetTableCellStyleImage(string cellStyleName, int nImgWidth, int nImgHeight, OldColor.Color backgroundColor)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static ObjectId GetCurrentEditBlock()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// The method does not attach rootVisual to any parent. After the exception the element has
        /// not been added anywhere by this call and can still be placed elsewhere.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool SetStatusBarContent(UIElement rootVisual)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// drag drop layout to new position or create duplicate layout
        /// </summary>
        public static void DragDropLayoutTab(Document doc, int index, [MarshalAs(UnmanagedType.U1)] bool isMoveOrCopy)
        {
            // index has no bounds check and isMoveOrCopy is never read, so a move request and a
            // copy request fail identically.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// set drag layout flag
        /// </summary>
        public static void SetIsDragLayout([MarshalAs(UnmanagedType.U1)] bool isDragging)
        {
            // No flag is kept in this class. RefreshDragCursor and the other layout methods cannot
            // observe the value passed here.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// activate layout
        /// </summary>
        public static void ActivateLayout(Document doc, int index)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// refresh drag layout drag cursor image
        /// </summary>
        public static void RefreshDragCursor([MarshalAs(UnmanagedType.U1)] bool hasDrawArea, [MarshalAs(UnmanagedType.U1)] bool isCopy, Point point)
        {
            // Point here is the System.Windows.Point alias, with double X and Y, not
            // System.Drawing.Point. A Drawing point must be converted before the call compiles.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// update layout selection with activate document layout
        /// </summary>
        public static void UpdateLayoutSelection()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// type and flag are plain ints with no enum behind them in this signature, so any value
        /// compiles. ptr is never dereferenced, and IntPtr.Zero is not treated specially.
        /// </summary>
        public static void InvokeStatusBarItemMouseDown(IntPtr ptr, int type, int flag, Point point)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// delete button menugroup
        /// </summary>
        public static void InvokeStatusBarItemDeleted(IntPtr ptr)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// The values run None = 0, Information = 1, Critical = 2 and Warning = 3. The trailing
        /// comma after Warning is legal and adds nothing. default(BubbleWindowIconType) is None.
        /// </summary>
        public enum BubbleWindowIconType
        {
            None = 0,
            Information,
            Critical,
            Warning,
        }

        /// <summary>
        /// Five of the seven parameters are strings, split around iconType, so title, description,
        /// hyperlink, hypertext and text are matched only by position. Named arguments keep them
        /// from being swapped silently.
        /// </summary>
        public static void InvokeTrayItemShowBubbleWindow(string title, string description, BubbleWindowIconType iconType,
            string hyperlink, string hypertext, string text, IntPtr trayItemPtr)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void InvokeTrayItemCloseBubbleWindow(IntPtr trayItemPtr)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// No native instance is created, so this method cannot supply a pointer to the two bubble
        /// window methods above. Those methods throw on their own regardless of the pointer.
        /// </summary>
        public static IntPtr CreateNativeTrayItemInstance()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// The two adjacent bools make call sites order-sensitive: (true, false) and (false, true)
        /// both compile. Neither flag is read before the throw.
        /// </summary>
        public static MenuItem GetStatusBarOsnapMenu([MarshalAs(UnmanagedType.U1)] bool b3DOsnap, [MarshalAs(UnmanagedType.U1)] bool isDarkTheme)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static string GetWSUID(string sWSName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// The Ex variant below has an identical signature, so the two differ only by name. Neither
        /// reads the Bitmap, and a null argument fails the same way as a real one.
        /// </summary>
        public static ImageBGRA32 ConvertBitmapToAcGiImageBGRA32(Bitmap bmp)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static ImageBGRA32 ConvertBitmapToAcGiImageBGRA32Ex(Bitmap bmp)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// compare natural string sequence.
        /// </summary>
        public static int StrCompareNatural(string str1, string str2)
        {
            // No comparison runs. Passed to List<string>.Sort as a Comparison, it surfaces the
            // exception wrapped in an InvalidOperationException on the first compare. A list of
            // zero or one items never calls the comparer and so sorts without error.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool WorkspaceVisible(string strWS)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void EnableDWGResize([MarshalAs(UnmanagedType.U1)] bool flag)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Only a setter is declared, so reading the property does not compile. An assignment such
        /// as Utils.CaptureOnLayoutSwitch = true runs the throwing setter. The param target puts
        /// the marshal attribute on the setter's implicit value parameter.
        /// </summary>
        public static bool CaptureOnLayoutSwitch
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsLispCommandDefined(string name)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// No version number is returned, so a caller cannot branch on it; comparisons against any
        /// threshold are skipped by the exception.
        /// </summary>
        public static int GetCommandVersion()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        ///  get command line string list.
        /// </summary>
        public static List<string> GetLastCommandLines(int lastLines, [MarshalAs(UnmanagedType.U1)] bool ignoreNull)
        {
            // lastLines is not range-checked, so 0 or a negative count fails the same as 10. No
            // List is allocated, whatever ignoreNull holds.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Despite the Is prefix, this returns CommandTypeFlags rather than bool. A caller writing
        /// if (IsCommandNameInUse(n)) does not compile and must compare the flags explicitly.
        /// </summary>
        public static CommandTypeFlags IsCommandNameInUse(string name)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Getter-only like IsScriptActive, so assignment is a compile error and every read throws.
        /// </summary>
        public static bool IsCuiCommandEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsPasteClipCommandAllowed()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsNewTabCommandAllowed()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// flags is a CommandFlags value that is never tested, so a single flag and a combined mask
        /// fail alike.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsInCommandStack(CommandFlags flags)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsCommandReEntered(string name)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsCommandActive(string name)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsCoreCommand(string name)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMultiRedoAvaliable()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsUndoAvailable()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsInputPending()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// A failed call with begin set to true leaves nothing open to close, because no mark state
        /// is recorded in this class. A matching call with false throws just the same.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool SetUndoMark([MarshalAs(UnmanagedType.U1)] bool begin)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsTextEditorActive()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
        public static void DoHelpForCommand(string cmdName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// itemId and bSet are not stored, so a later call with bSet false has nothing to undo.
        /// </summary>
        public static void SetPropertiesInDatabaseForTPPlayback(System.Guid itemId, [MarshalAs(UnmanagedType.U1)] bool bSet)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void InvokeTableStyleDialog()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void EnableDockControlBars([MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Rect is the System.Windows.Rect alias, with double X, Y, Width and Height. The overload
        /// below is a separate body, and neither forwards to the other.
        /// </summary>
        public static Rect GetDockClientRect()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static Rect GetDockClientRect([MarshalAs(UnmanagedType.U1)] bool excludeLayoutBar)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void EnableFloatingWindows([MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// x and y are ints, so double coordinates from a WPF Point must be converted first. An
        /// explicit (int) cast truncates toward zero, turning 10.7 into 10, while Math.Round would
        /// give 11.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsPointOverToolbar(int x, int y)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// All eight collections are StringCollection, and the fully qualified name is the same
        /// type as the imported one. Swapping any two arguments still compiles, and none of the
        /// collections is read or changed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool StartToolbarDragDrop(System.Collections.Specialized.StringCollection menuGroups,
            System.Collections.Specialized.StringCollection names,
            System.Collections.Specialized.StringCollection tags,
            System.Collections.Specialized.StringCollection commands,
            System.Collections.Specialized.StringCollection helpStrs,
            System.Collections.Specialized.StringCollection smallImages,
            System.Collections.Specialized.StringCollection largeImages,
            System.Collections.Specialized.StringCollection resourceFiles)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// extension is not normalised. A value with or without a leading dot, in any case, or an
        /// empty string all reach the same throw.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsDroppableExtension(string extension)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void DropOpenFile(string file)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsInTilemode()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsInPaperSpace()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsNonDrawingDocumentDisabled()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsInBlockEditor()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// doc is not inspected, null included. This and IsInBlockEditor share no state, so their
        /// answers could not be compared even if they returned.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsDocumentInBlockEditor(Document doc)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// pStrCmd is not run and nothing is cancelled before the throw.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool CancelAndRunCmds(string pStrCmd)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void SetFocusToDwgView()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void RedrawGrips()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// The parameters follow the four-part Win32 window message shape: handle, message id,
        /// wParam and lParam. Neither the pre-route nor the post-route method consumes the message,
        /// and the two share no state.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool PreRouteMessageToDwgView(IntPtr handle, int message, IntPtr wParam, IntPtr lParam)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool PostRouteMessageToDwgView(IntPtr handle, int message, IntPtr wParam, IntPtr lParam)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void RunFindText(string pStrCmd)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static string GetCurrentFindingContent()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// message is not written anywhere, whether it is text, empty or null.
        /// </summary>
        public static void WriteToCommandLine(string message)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Both parameters share the UnitsValue type, so swapped arguments compile. No factor is
        /// computed, not even 1.0 for equal units, so a caller multiplying by the result never gets
        /// a number.
        /// </summary>
        public static double GetUnitsConversion(UnitsValue fromUnits, UnitsValue toUnits)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// db is not read, so a null database fails the same as an open one, and bRelaxEvaluate has
        /// no effect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool EvaluateTopLevelNetwork(Database db, [MarshalAs(UnmanagedType.U1)] bool bRelaxEvaluate)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// No constraints are removed, so the database is left as it was whichever way
        /// bKeepAnnotativeDimensions is set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool DeleteDimConstraints(Database db, [MarshalAs(UnmanagedType.U1)] bool bKeepAnnotativeDimensions)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// level is an unchecked int. Zero, negative and very large levels all fail identically.
        /// </summary>
        public static string GetCommandAtLevelForDocument(int level)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ViewHasChanged()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool HistoryStatus()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void PostCommandPrompt()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void ViewportCycle()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// sx, sy, ex and ey are float, so double values need an explicit (float) cast, which can
        /// lose precision. For example, 0.1 becomes 0.100000001490116119384765625.
        /// </summary>
        public static void ViewportResize(float sx, float sy, float ex, float ey, [MarshalAs(UnmanagedType.U1)] bool split)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void ViewportChange(int x, int y)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// No extents are measured. The Point2d result never reaches the caller, and dHeight of
        /// zero or below is not rejected.
        /// </summary>
        public static Point2d GetTextExtents(ObjectId styleId, string text, double dHeight)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Two adjacent bools follow the workspace string, so their order matters at the call site.
        /// Nothing is reloaded either way.
        /// </summary>
        public static void ReloadMenus(string wsCurrentStr, [MarshalAs(UnmanagedType.U1)] bool bResetWorkspace,
            [MarshalAs(UnmanagedType.U1)] bool bIncrementalReloading)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// The two bools are order-sensitive. A false return is never produced, so callers cannot
        /// tell "not set" from failure except through the exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool SetCurrentWorkspace(string wsCurrent, [MarshalAs(UnmanagedType.U1)] bool bRestoreUI, [MarshalAs(UnmanagedType.U1)] bool bAutoSaveWS)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Start and End hold no shared state here. Calling End without Start, or Start twice,
        /// fails the same way as a balanced pair.
        /// </summary>
        public static void CUIStartTransferBitmaps()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void CUIRequestBitmap(string resId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool CUIIsUsingSmallIcon()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void CUIEndTransferBitmaps()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Add and Remove keep no set of groups, so removing a group that was never added behaves
        /// like any other call.
        /// </summary>
        public static void CUIBitmapAdd(string group)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void CUIBitmapRemove(string group)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// group and id are not looked up, and smallIcon is not read. No Bitmap is created for the
        /// caller to own.
        /// </summary>
        public static Bitmap CUIBitmapGet(string group, string id, [MarshalAs(UnmanagedType.U1)] bool smallIcon)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void CUISaveMenuAndToolbarState()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void TransferToolbarBitmaps()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static string CallButtonEditor(string resId, string packageName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// bitmap is neither read nor disposed, so ownership stays with the caller, who must still
        /// dispose it.
        /// </summary>
        public static string CallButtonEditorWithBitmap(System.Drawing.Bitmap bitmap, string resId, string packageName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void TransferBitmap(string resId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static string IconFilePath()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// nType is uint, so an int variable needs a cast and a negative constant such as -1 does
        /// not compile. The Set and Get methods here and in the More pair keep no stored value, so
        /// a Get after a Set cannot return what was set.
        /// </summary>
        public static void SetHideWarningDialogs(uint nType, [MarshalAs(UnmanagedType.U1)] bool bValue)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetHideWarningDialogs(uint nType)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void SetMoreHideWarningDialogs(uint nType, [MarshalAs(UnmanagedType.U1)] bool bValue)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetMoreHideWarningDialogs(uint nType)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static IntPtr GetAcadFrameHandle()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// An empty array, a null array and an array with repeated ids all reach the same throw.
        /// The array's contents are not modified.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool SelectObjects(ObjectId[] ids)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsOEM()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// bDefault is never returned as a fallback. The throw runs before id is looked at.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsFlagOn(uint id, [MarshalAs(UnmanagedType.U1)] bool bDefault)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsInDragging()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsCommandDefined(string cmdName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static string GetDieselEvalString(string text)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// bGrayed and bChecked are ref, so the caller must initialise them, and they keep those
        /// values when the exception is caught. The one-argument overload above is a separate body,
        /// not a wrapper around this one.
        /// </summary>
        public static string GetDieselEvalString(string text, ref bool bGrayed, ref bool bChecked)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// IsDiesel and GetDieselEvalString share nothing, so a caller that tests first and then
        /// evaluates fails at the test.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsDiesel(string text)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// No boundary is written, so db's undo record is unchanged, whatever the boundary value or
        /// name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool WriteUndoBoundary(Database db, UndoBoundaryEnum boundary, string name)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool DisableUndoRecording(Database db, [MarshalAs(UnmanagedType.U1)] bool bDisable)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// pGroups is out, so the caller's variable is not definitely assigned after the call is
        /// left by the exception. Code in a catch block or after the try cannot read it unless it
        /// was assigned before the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetToolPaletteGroups(string schemeName, out StringCollection pGroups)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// No matching is done. Null or empty str and pattern, and either ignoreCase value, all
        /// reach the throw.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool WcMatchEx(string str, string pattern, [MarshalAs(UnmanagedType.U1)] bool ignoreCase)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Zoom, Pan and Orbit take no arguments, so nothing a caller passes can change the
        /// outcome.
        /// </summary>
        public static void Zoom()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void Pan()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void Orbit()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void ZoomObjects([MarshalAs(UnmanagedType.U1)] bool use3d)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void VpMaxCommand()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void VpMinCommand()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// index is not mapped. Zero, negative and out-of-range values all fail alike.
        /// </summary>
        public static int GetActualIndex(int index)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsInQuiescentState()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// strPos is not parsed, and the uint label id and both flags are ignored before the throw.
        /// </summary>
        public static void InvokeOptionsDialog(string strPos,
            [MarshalAs(UnmanagedType.U1)] bool bInvokedAsChildDlg,
            uint defaultLabelIdInFileTab,
            [MarshalAs(UnmanagedType.U1)] bool bExpanded)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void RegenEntity(ObjectId entId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void SetCurrentViewportVisualStyle(ObjectId visualStyleId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// imageList is not added to, because the throw comes first. A list that held 2 items
        /// before the call still holds 2, and objectIds is not read.
        /// </summary>
        public static void GetVisualStyles(ObjectIdCollection objectIds, List<System.Windows.Media.ImageSource> imageList)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// size is System.Windows.Size, with double Width and Height. No image handle is produced.
        /// </summary>
        public static IntPtr GetVisualStyleImage(ObjectId objectId, System.Windows.Size size)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static ObjectId GetCurrentViewportVisualStyleId()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static string GetPredefinedVisualStyleGlobalName(string localName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// The parameter is typed ValueType, not ObjectId, so an ObjectId argument is boxed, and
        /// any other struct or null also compiles.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsVisualStyleDefault(ValueType visualStyleId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Is3dVisualStyle(string styleName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Inside methods whose parameter is named visualStyleId, that parameter hides this method.
        /// Calling it there would need Utils.visualStyleId(...).
        /// </summary>
        public static ObjectId visualStyleId(string visualStyleName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static string visualStyleName(ObjectId id)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// This and the two edge-color getters below use the same ValueType parameter and boxing.
        /// No color is read from any style.
        /// </summary>
        public static OldColor.Color GetVisualStyleEdgeColor(ValueType visualStyleId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static OldColor.Color GetVisualStyleObscuredEdgeColor(ValueType visualStyleId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static OldColor.Color GetVisualStyleIntersectionEdgeColor(ValueType visualStyleId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void RestoreApplicationStatusBar()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// A call with a string and two ints binds to this overload; a single int binds to the next
        /// one. minimum is not compared with maximum, so 100 and 0 are accepted like 0 and 100.
        /// </summary>
        public static void SetApplicationStatusBarProgressMeter(string str, int minimum, int maximum)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void SetApplicationStatusBarProgressMeter(int nPos)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// The recover flags are not stored, so turning a mode on and off leaves no trace in this
        /// class.
        /// </summary>
        public static void SetRecoverAllMode([MarshalAs(UnmanagedType.U1)] bool bOn)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void SetRecoverRequestedMode([MarshalAs(UnmanagedType.U1)] bool bOn)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// objectId is out, and DialogResult is the Windows Forms enum. No result, not even
        /// DialogResult.None, is returned, and the out variable stays unassigned for the caller on
        /// the exception path.
        /// </summary>
        public static DialogResult InvokeDataLinkManagerDialog(Database database, int dialogMode, System.Windows.Forms.Form parentForm, out ObjectId objectId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Three out parameters follow the inputs: outDataType, outUnitType and sFormatOut. None is
        /// assigned before the throw, so a catching caller cannot read any of them unless it
        /// assigned them first.
        /// </summary>
        public static DialogResult InvokeDataTypeDialog(DataType inDataType, UnitType inUnitType, string sFormatIn, object objValue, int dialogOptions,
            System.Windows.Forms.Form parentForm, string sTitle, string sHelp, out DataType outDataType, out UnitType outUnitType, out string sFormatOut)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// objValue is an object, so value types are boxed. formatString is not parsed.
        /// </summary>
        public static string ApplyAcValueFormat(object objValue, string formatString)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// func is neither stored nor invoked, so this class does not register the delegate or keep
        /// it alive.
        /// </summary>
        public static void AddCommand(string cmdGroupName, string cmdGlobalName, string cmdLocalName, CommandFlags cmdFlags, CommandCallback func)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// ordering and delayInMs are unchecked. A negative delay or a NaN ordering fails the same
        /// as 0, and func is not kept.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool RegisterStartupUiCallback(double ordering, UiCallback func, int delayInMs)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool RegisterLeaveStartupUiCallback(UiCallback func)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool InitDialog([MarshalAs(UnmanagedType.U1)] bool bUseDialog)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// AddCommand registered nothing, so there is no entry to remove. Removing an unknown name
        /// fails like any other call.
        /// </summary>
        public static void RemoveCommand(string cmdGroupName, string cmdGlobalName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
        /// <summary>
        /// Invoke Op's SetPropertyValue Method.
        /// </summary>
        /// <param name="prop">Property to be set</param>
        /// <param name="val">Value to be set</param>
        /// <param name="objIds">Ids of target Entity</param>
        /// <param name="guid">Category guid.</param>
        /// <param name="mode">Passes to the op class.</param>
        public static OPMStatus InvokeOpmSetPropertyValue(
            [In] Object prop,
            [In] Object val,
            ObjectIdCollection objIds,
            System.Guid guid,
            OPMModeFlags mode
            )
        {
            // The In attributes matter only to interop marshalling. val is not applied to any id
            // in objIds, so an empty collection and a full one fail identically.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static IntPtr GetOpmWindow()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static IntPtr GetQpWindow()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>  
        /// Register a command that loads a lisp.
        /// </summary>
        public static void RegisterLispCommand(string cmdName, string lispName)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Send menu string to execute.
        /// </summary>
        /// <param name="doc">Document</param>
        /// <param name="menuString">Menu string to be executed</param>
        /// <param name="bEchoString">Echo the menustring sent to command line if TRUE</param>
        public static void SendMenuStringToExecute(Document doc, string menuString, [MarshalAs(UnmanagedType.U1)] bool bEchoString)
        {
            // menuString is sent nowhere, and no text is echoed, whatever bEchoString holds.
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Four bools in a row make this call order-sensitive; any swap compiles. None of them, nor
        /// menuString, is read before the throw.
        /// </summary>
        public static void Do_Cmd(string menuString, [MarshalAs(UnmanagedType.U1)] bool IsSSetNeedRestore, [MarshalAs(UnmanagedType.U1)] bool bMenuMacro, [MarshalAs(UnmanagedType.U1)] bool IsHiddenCmd, [MarshalAs(UnmanagedType.U1)] bool bSynchronous)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static void FlushGraphics()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public static string GetRefEditName()
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool PointOnScreen(Point3d pt)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Declared unsafe because it takes a raw CMenu pointer, so callers must enable unsafe code
        /// and call from an unsafe context. The pointer is never dereferenced, so a null pointer
        /// fails the same as a valid one, and menuItem is left unmodified.
        /// </summary>
        public unsafe static void ConvertCMenuToMenuItem(CMenu* pMenu, MenuItem menuItem)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Same unsafe requirements as the method above. The extra b3DOsnap flag is not read.
        /// </summary>
        public unsafe static void ConvertOSnapCMenuToMenuItem(CMenu* pMenu, MenuItem menuItem, [MarshalAs(UnmanagedType.U1)] bool b3DOsnap)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Getter-only static property. Each read runs the getter and throws; no MenuItem is cached
        /// between reads.
        /// </summary>
        public static MenuItem ApplicationToolbarsMenu
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public static MenuItem ApplicationStatusBarMenu
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public static bool IsEditorReady
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public static bool ImpliedSelectionIsActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// No name is returned, so callers cannot test for null or empty to mean that nothing is in
        /// progress.
        /// </summary>
        public static string SysVarInProgress
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public static bool IsOsThemed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Custom add and remove accessors replace the compiler-generated backing delegate, so
        /// there is no field holding handlers. Utils.SavingStartupTools += handler throws at
        /// subscription, and the event cannot be raised because no delegate exists.
        /// </summary>
        public static event EventHandler<StartupToolsEventArgs> SavingStartupTools
        {
            add
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            // Unsubscribing throws too, even for a handler that was never added.
            remove
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Unmanaged menu item builder.
        /// </summary>
        public class MenuBuilder
        {
            /// <summary>
            /// Any subclass constructor chains to this one, so deriving from MenuBuilder does not
            /// avoid the throw.
            /// </summary>
            public MenuBuilder()
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }

            /// <summary>
            /// Create menu item click event mapping function pointer.
            /// </summary>
            public IntPtr GetFirstLevelFunctionPointer()
            {
                // The first-level and second-level getters are independent bodies. Neither returns
                // a pointer, so the caller has nothing to marshal into a delegate.
                throw new Exception(ErrorStatus.NotImplementedYet);
            }

            /// <summary>
            /// Create menu item click event mapping function pointer.
            /// </summary>
            public IntPtr GetSecondLevelFunctionPointer()
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }

            /// <summary>
            /// Returns MenuItem object.
            /// </summary>
            public MenuItem Root
            {
                // Root has only a getter. Every read throws, and no MenuItem is kept on the
                // instance.
                get
                {
                    throw new Exception(ErrorStatus.NotImplementedYet);
                }
            }
        }
        /// <summary>
        /// Implements ICommand implicitly through public virtual members, so subclasses can
        /// override CanExecute, Execute and the event accessors. WPF command sources, such as a
        /// MenuItem whose Command is set, subscribe to CanExecuteChanged and call CanExecute when
        /// the command is assigned.
        /// </summary>
        public class OSnapCommand : System.Windows.Input.ICommand
        {
            /// <summary>
            /// Subclass constructors chain here as well, so b3DOsnap is never stored on any
            /// instance.
            /// </summary>
            public OSnapCommand([MarshalAs(UnmanagedType.U1)] bool b3DOsnap)
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public virtual bool CanExecute(object parameter)
            {
                // parameter is not inspected. A command source that calls this to decide whether
                // to enable itself receives the exception instead of a bool.
                throw new Exception(ErrorStatus.NotImplementedYet);
            }

            public virtual event EventHandler CanExecuteChanged
            {
                add
                {
                    // No handler list exists, so adding a handler throws rather than being kept
                    // for later notification.
                    throw new Exception(ErrorStatus.NotImplementedYet);
                }
                remove
                {
                    throw new Exception(ErrorStatus.NotImplementedYet);
                }
            }

            /// <summary>
            /// Named like a raise accessor, but this is an ordinary protected virtual method taking
            /// the sender and the EventArgs. It invokes no handlers, because the event keeps none.
            /// </summary>
            protected virtual void raise_CanExecuteChanged(object value0, System.EventArgs value1)
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }

            public virtual void Execute(object parameter)
            {
                // parameter is ignored. A WPF command source that reaches Execute gets the
                // exception on the UI thread that invoked it.
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }
}

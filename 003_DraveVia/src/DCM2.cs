/*
 * Declares the imports of one native library and the fields a DCM2 instance keeps while it works
 * with that library. Every import names dllname, uses the C calling convention and ANSI string
 * marshalling. Most imports take a Container as their first argument, which is the same type that
 * DCM_dimension_system1 and DCM_dimension_system2 return and that ds holds. Nodes and application
 * objects cross the boundary as IntPtr values. Results come back as return values, out or ref
 * parameters, or writes into arrays the caller supplies. Several native symbols are bound under
 * two C# signatures, so a caller can pass either a managed array or a raw pointer.
 */
using System;
using System.Runtime.InteropServices; // for DllImport
using System.IO;

namespace DraveVia
{
    public partial class DCM2 : IDisposable, ILoggableProduct
    {

        /// <summary>
        /// Every DllImport in this class names this constant, so changing it retargets all of them
        /// at once. The runtime loads the library on the first call to any import, not when an
        /// instance is built. A missing or mismatched file therefore shows up as an exception at
        /// that first call.
        /// </summary>
        internal const string dllname = "raltario2d71.dll";

        /// <summary>
        /// Internal rather than private, so other classes in the assembly can reach it, along with
        /// the internal ChangeGPtr family of imports that take a Container. Its type is the one
        /// returned by both creation imports and accepted by DCM_delete_dimension_system.
        /// </summary>
        internal Container ds;
        /// <summary>
        /// The four delegate-set fields form two pairs. The Internal variants have exactly the
        /// types of the ref parameters of DCM_register_frustum_functions and
        /// DCM_register_maths_frustum_functions.
        /// </summary>
        private FrustumDelegates fFrustumDelegates;
        /// <summary>
        /// Same type as the ref parameter of DCM_register_frustum_functions, so this field can be
        /// passed directly to that import.
        /// </summary>
        private InternalFrustumDelegates fInternalDelegates;
        private MathsFrustumDelegates fMathsFrustumDelegates;
        /// <summary>
        /// Same type as the ref parameter of DCM_register_maths_frustum_functions.
        /// </summary>
        private InternalMathsFrustumDelegates fInternalMathsDelegates;
        private string LicenseMessage;
        /// <summary>
        /// Same File type as the ref parameter of DCM_journal_by_ptr, which takes the address of a
        /// File variable such as this field.
        /// </summary>
        private File cachedJournalFile;
        /// <summary>
        /// A System.IO TextWriter kept beside the File value. Both fields hold journal-related
        /// state across calls instead of it being rebuilt on each call.
        /// </summary>
        private TextWriter cachedJournalTextWriter;

        /// <summary>
        /// Takes only the Container. DCM_autodimension2 is the variant that also receives an
        /// options struct.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern AutodimStatus DCM_autodimension(
                Container ds);

        /// <summary>
        /// opts is ref, so C# requires the caller to hold an initialised AutodimOptions variable.
        /// The native side receives its address, and any writes it makes are seen by the caller.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern AutodimStatus DCM_autodimension2(
                Container ds,
                ref AutodimOptions opts);

        /// <summary>
        /// Each IntPtr[] and the double[] reach native code as a bare pointer to their first
        /// element, with no length. n_gnodes is the only count sent for g_array and g_array2. gdir
        /// is typed IntPtr, so a caller can pass IntPtr.Zero there, while dir must be a double
        /// array or null.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_add_autodimension_mask(
                Container ds,
                AutodimGType g1t,
                AutodimGType g2t,
                AutodimDType dt,
                AutodimMaskOption mo,
                int n_gnodes,
                IntPtr[] g_array,
                IntPtr[] g_array2,
                double[] dir,
                IntPtr gdir);

        /// <summary>
        /// Five node arrays follow the two tolerances, and each is followed by its own count. For
        /// example, a g_from holding three pointers pairs with n_from = 3. The counts are the only
        /// lengths the native code learns. A null array marshals as a null pointer, which normally
        /// pairs with a count of zero.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern AutoconResult DCM_autoconstrain(
                Container ds,
                double tol_lin,
                double tol_ang,
                AutoconMask mask,
                IntPtr[] g_from,
                int n_from,
                IntPtr[] g_region,
                int n_region,
                IntPtr[] g_preferred,
                int n_preferred,
                IntPtr[] g_sym_axes,
                int n_sym_axes,
                IntPtr[] g_ed_from,
                int n_ed_from,
                IntPtr[] g_ed_to,
                int n_ed_to);

        /// <summary>
        /// Replaces the sixteen positional arguments of DCM_autoconstrain with one AutoconOptions
        /// struct passed by address. Both forms return AutoconResult, so callers can switch between
        /// them without changing how they read the result.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern AutoconResult DCM_autoconstrain2(
                Container ds,
                ref AutoconOptions opts);

        /// <summary>
        /// VersionInfo goes by value here, so nothing the native code does to it returns to the
        /// caller.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern BehaviourVersionResult DCM_set_behaviour_version(
                Container ds,
                VersionInfo version_info);

        /// <summary>
        /// Unlike the setter, version_info is ref, so the native call writes into the caller's
        /// variable. C# rules require that variable to be assigned before the call.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern BehaviourVersionResult DCM_get_behaviour_version(
                Container ds,
                ref VersionInfo version_info);

        /// <summary>
        /// SizeParamIndex counts parameters from zero with ds at index 0, so it names length. With
        /// length = 4, the marshaller treats version_info as four elements. [In, Out] asks the
        /// marshaller to carry element values into the call and back out of it. The int return
        /// value is distinct from length.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_all_behaviour_versions(
                Container ds,
                int length,
                [In, Out, MarshalAs ( UnmanagedType.LPArray , SizeParamIndex =1)] VersionInfo[] version_info);

        /// <summary>
        /// The new node comes back as the IntPtr return value, and the outcome comes back
        /// separately through the out ConicStatus. uid is an opaque pointer that the managed side
        /// passes through untouched. conic_data is passed by address.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_conic_g(
                Container ds,
                IntPtr uid,
                ref ConicData conic_data,
                out ConicStatus status);

        /// <summary>
        /// Takes the same ConicData by reference as DCM_add_conic_g, but aims at an existing node
        /// cgn. It returns ConicStatus directly instead of through an out parameter.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern ConicStatus DCM_update_conic(
                Container ds,
                IntPtr cgn,
                ref ConicData conic_data);

        /// <summary>
        /// mat is pinned and passed as a pointer to its first element. No size accompanies it, so
        /// the array must have the layout the native routine reads.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern ConicStatus DCM_transform_conic(
                Container ds,
                IntPtr cgn,
                double[] mat);

        /// <summary>
        /// conic_data is ref, so whatever the native routine writes lands in the caller's struct.
        /// This is the same struct type used to add and update the conic.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern ConicStatus DCM_enquire_conic(
                Container ds,
                IntPtr cgn,
                ref ConicData conic_data);

        /// <summary>
        /// c_array is a caller-owned double array that the native routine writes through. Only
        /// n_der is passed alongside it, not the array's length, so the array must be large enough
        /// for what n_der requests.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern ConicStatus DCM_conic_evaluator(
                Container ds,
                IntPtr cgn,
                double t,
                int n_der,
                double[] c_array);

        /// <summary>
        /// One of two ways to obtain a Container: this one from an opaque pointer ap, the next one
        /// from two doubles. Neither takes an existing Container.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Container DCM_dimension_system1(
                IntPtr ap);

        /// <summary>
        /// res_linear and size reappear as trailing arguments of DCM_model_satisfied,
        /// DCM_d_satisfied, DCM_r_satisfied and DCM_e_satisfied.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Container DCM_dimension_system2(
                double res_linear,
                double size);

        /// <summary>
        /// Counterpart to the two creation imports. It returns void, so no status comes back from
        /// deletion.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_delete_dimension_system(
                Container ds);

        /// <summary>
        /// Takes a single Option by value and returns nothing. DCM_set_option2 is the integer
        /// key/value form that does report a SetOptionReturn.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_set_option(
                Container ds,
                Option opt);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern SetOptionReturn DCM_set_option2(
                Container ds,
                int key,
                int val);

        /// <summary>
        /// val is out, so it needs no initial value. The SetOptionReturn is the same type the
        /// setter returns.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern SetOptionReturn DCM_option_state(
                Container ds,
                int key,
                out int val);

        /// <summary>
        /// Has exactly the signature of DCM_option_state and differs only in its export name.
        /// Swapping the two compiles without complaint, so check which one a caller needs.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern SetOptionReturn DCM_option_default(
                Container ds,
                int key,
                out int val);

        /// <summary>
        /// The only export here with the DCM2_ prefix. Along with the two creation imports, it is
        /// one of three that take no Container, so it can be called before any Container exists.
        /// app_fun is an opaque pointer as far as this side is concerned.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM2_license(
                IntPtr app_fun);

        /// <summary>
        /// Internal, and renamed through EntryPoint. Other classes in the assembly call it as
        /// ChangeGPtr, while the native symbol stays DCM_change_g_pointer. Each of the five
        /// siblings that follow has the same shape, for the d, r, v, e and p pointers.
        /// </summary>
        [DllImport(dllname, EntryPoint = "DCM_change_g_pointer", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void ChangeGPtr(Container ds, IntPtr DCMPtr, IntPtr AppPtr);

        [DllImport(dllname, EntryPoint = "DCM_change_d_pointer", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void ChangeDPtr(Container ds, IntPtr DCMPtr, IntPtr AppPtr);

        [DllImport(dllname, EntryPoint = "DCM_change_r_pointer", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void ChangeRPtr(Container ds, IntPtr DCMPtr, IntPtr AppPtr);

        [DllImport(dllname, EntryPoint = "DCM_change_v_pointer", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void ChangeVPtr(Container ds, IntPtr DCMPtr, IntPtr AppPtr);

        [DllImport(dllname, EntryPoint = "DCM_change_e_pointer", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void ChangeEPtr(Container ds, IntPtr DCMPtr, IntPtr AppPtr);

        [DllImport(dllname, EntryPoint = "DCM_change_p_pointer", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        internal static extern void ChangePPtr(Container ds, IntPtr DCMPtr, IntPtr AppPtr);

        /// <summary>
        /// Takes only the Container. DCM_debug_xmit_opts, which follows, adds a file name, p_segs
        /// and a flush flag.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_debug_xmit(
                Container ds);

        /// <summary>
        /// The C# name DCM_debug_xmit_opts binds to the export DCM_debug_xmit_opts2, so search the
        /// library for the EntryPoint name. Because of CharSet.Ansi, f_name is marshalled as a
        /// null-terminated ANSI string, and characters outside the system code page may not
        /// survive.
        /// </summary>
        [DllImport(dllname, EntryPoint = "DCM_debug_xmit_opts2", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_debug_xmit_opts(
                Container ds,
                string f_name,
                int p_segs,
                Logical do_flush);

        /// <summary>
        /// The first of three journal imports: by name, by a File reference, and by a raw pointer.
        /// file_name is marshalled as an ANSI string, like f_name above.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_journal_by_name(
                Container ds,
                string file_name,
                JournalOptions options,
                int p_segs);

        /// <summary>
        /// fp is ref File, so the native code receives the address of the caller's File variable,
        /// and a ref parameter cannot express a null address.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_journal_by_ptr(
                Container ds,
                ref File fp,
                JournalOptions options,
                int p_segs);

        /// <summary>
        /// Binds the same export as DCM_journal_by_ptr but types fp as IntPtr. A caller can pass
        /// IntPtr.Zero here, which the ref File signature cannot carry.
        /// </summary>
        [DllImport(dllname, EntryPoint = "DCM_journal_by_ptr", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_journal_by_ptr_null_file(
                Container ds,
                IntPtr fp,
                JournalOptions options,
                int p_segs);

        /// <summary>
        /// n_geom counts gn. mat is an array of pointers rather than doubles, so each element is a
        /// raw address that must stay valid for the whole call. val and dragt are caller arrays
        /// passed by pointer. res comes back through out, and opt and mode are plain values.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_dynamic_evaluateg(
                Container ds,
                int n_geom,
                IntPtr[] gn,
                IntPtr[] mat,
                double[] val,
                DraggingTransformation[] dragt,
                out DraggingResult res,
                DraggingOption opt,
                SolvingMode mode);

        /// <summary>
        /// Same as DCM_dynamic_evaluateg, with an extra leading pair: n_active counting
        /// active_nodes. Each count is again the only length the native side gets for its array.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_dynamic_evaluate_partitionsg(
                Container ds,
                int n_active,
                IntPtr[] active_nodes,
                int n_geom,
                IntPtr[] gn,
                IntPtr[] mat,
                double[] val,
                DraggingTransformation[] dragt,
                out DraggingResult res,
                DraggingOption opt,
                SolvingMode mode);

        /// <summary>
        /// vi is out, so the caller may pass an unassigned VersionInfo. This differs from the ref
        /// parameter of DCM_get_behaviour_version.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_get_version(
                Container ds,
                out VersionInfo vi);

        /// <summary>
        /// The six status imports split by return type. The g, v and p forms return GNodeStatus,
        /// while the d, r and e forms return DNodeStatus. Code that switches on a result must use
        /// the enum that matches the node kind.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern GNodeStatus DCM_status_g(
                Container ds,
                IntPtr gn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern DNodeStatus DCM_status_d(
                Container ds,
                IntPtr dn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern DNodeStatus DCM_status_r(
                Container ds,
                IntPtr rn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern GNodeStatus DCM_status_v(
                Container ds,
                IntPtr vn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern DNodeStatus DCM_status_e(
                Container ds,
                IntPtr en);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern GNodeStatus DCM_status_p(
                Container ds,
                IntPtr pn);

        /// <summary>
        /// Returns its own enum, UnderdefinedGStatus, rather than GNodeStatus, even though it also
        /// takes a gn node.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern UnderdefinedGStatus DCM_underdefined_status(
                Container ds,
                IntPtr gn);

        /// <summary>
        /// Returns n_rot, n_trans and two Logical flags through out parameters. It also fills two
        /// info blocks, each made of an out DOFInfoType and a double array written in place. No
        /// length accompanies extra_info or extra_info2.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern DOFResultStatus DCM_underdefined_dof(
                Container ds,
                IntPtr gn,
                out int n_rot,
                out int n_trans,
                out Logical internal1,
                out Logical internal2,
                out DOFInfoType info_type,
                double[] extra_info,
                out DOFInfoType info2_type,
                double[] extra_info2);

        /// <summary>
        /// The C# name binds to the export DCM_enquire_transform2. mat is filled in place through a
        /// pinned pointer, and four scale values come back through out parameters.
        /// </summary>
        [DllImport(dllname, EntryPoint = "DCM_enquire_transform2", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern TransformStatus DCM_enquire_transform(
                Container ds,
                IntPtr gn,
                double[] mat,
                out double r_scale,
                out double min_r_scale,
                out double scale1,
                out double scale2);

        /// <summary>
        /// Binds DCM_enquire_transform_from_initial2. Its signature is identical to
        /// DCM_enquire_transform, so the compiler cannot catch a mix-up between the two.
        /// </summary>
        [DllImport(dllname, EntryPoint = "DCM_enquire_transform_from_initial2", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern TransformStatus DCM_enquire_transform_from_initial(
                Container ds,
                IntPtr gn,
                double[] mat,
                out double r_scale,
                out double min_r_scale,
                out double scale1,
                out double scale2);

        /// <summary>
        /// Returns the value as a bare double, with no status alongside it.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern double DCM_value(
                Container ds,
                IntPtr vn);

        /// <summary>
        /// loc is a caller array that the native call writes into. Double arrays are pinned during
        /// the call, so those writes land directly in the caller's array.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_help_point(
                Container ds,
                IntPtr gn,
                IntPtr dn,
                double[] loc);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern double DCM_help_parameter(
                Container ds,
                IntPtr gn,
                IntPtr dn);
        
        /// <summary>
        /// Unlike DCM_help_parameter, this takes no gn and fills the array t, returning a Logical
        /// instead of a double.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_help_parameters(
                Container ds,
                IntPtr dn,
                double[] t);

        /// <summary>
        /// gnthis comes before gnother. Swapping them still compiles, because both are IntPtr.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_equal_distance_help_point(
                Container ds,
                IntPtr gnthis,
                IntPtr gnother,
                IntPtr dn,
                double[] loc);

        /// <summary>
        /// The result goes to t through out, and the Logical return is the only success indication.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_equal_distance_help_parameter(
                Container ds,
                IntPtr gnthis,
                IntPtr gnother,
                IntPtr dn,
                out double t);

        /// <summary>
        /// All three counts arrive through out parameters, alongside a ConstraintBalanceResult.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern ConstraintBalanceResult DCM_constraint_balance(
                Container ds,
                out int d_of_f,
                out int constraints,
                out int rigid_body);

        /// <summary>
        /// The whole-Container form. Six per-node variants follow, one each for g, d, r, v, e and
        /// p.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_last_evaluation_type(
                Container ds);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_last_evaluation_type_g(
                Container ds,
                IntPtr gn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_last_evaluation_type_d(
                Container ds,
                IntPtr dn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_last_evaluation_type_r(
                Container ds,
                IntPtr rn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_last_evaluation_type_v(
                Container ds,
                IntPtr vn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_last_evaluation_type_e(
                Container ds,
                IntPtr en);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_last_evaluation_type_p(
                Container ds,
                IntPtr gn);

        /// <summary>
        /// Binds the export DCM_next_re_evaluate_type_mode with gn typed as a single IntPtr, so a
        /// caller can pass IntPtr.Zero or an unmanaged buffer.
        /// </summary>
        [DllImport(dllname, EntryPoint = "DCM_next_re_evaluate_type_mode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_next_re_evaluate_type_mode1(
                Container ds,
                int ng,
                IntPtr gn,
                SolvingMode mode);

        /// <summary>
        /// Same export as the form above, but gn is a managed IntPtr[] that the marshaller pins. In
        /// both forms, ng gives the element count.
        /// </summary>
        [DllImport(dllname, EntryPoint = "DCM_next_re_evaluate_type_mode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_next_re_evaluate_type_mode2(
                Container ds,
                int ng,
                IntPtr[] gn,
                SolvingMode mode);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluatedOutcome DCM_is_evaluated(
                Container ds);

        /// <summary>
        /// The value comes back through out, and MeasuredStatus tells whether it is meaningful.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern MeasuredStatus DCM_measured_value(
                Container ds,
                IntPtr dn,
                out double value);
        
        /// <summary>
        /// Returns the distance as a double and reports the side separately through the out
        /// OffsetSide.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern double DCM_query_offset_distance(
                Container ds,
                IntPtr gn,
                out OffsetSide os);

        /// <summary>
        /// mat is written in place, and TransformStatus is the same type the enquire_transform
        /// imports return.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern TransformStatus DCM_query_copy_transform(
                Container ds,
                IntPtr gn,
                double[] mat);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern double DCM_pattern_value(
                Container ds,
                IntPtr gn);

        /// <summary>
        /// The two-value counterpart of DCM_pattern_value. Both values come back through out
        /// parameters instead of the return value.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_pattern_2d_value(
                Container ds,
                IntPtr gn,
                out double v1,
                out double v2);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_enquire_winding_angle(
                Container ds,
                IntPtr dn,
                out double value);

        /// <summary>
        /// check_between_rigid is a Logical. res_linear and size have the same names as the
        /// parameters of DCM_dimension_system2.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern SatisfiedStatus DCM_model_satisfied(
                Container ds,
                Logical check_between_rigid,
                double res_linear,
                double size);

        /// <summary>
        /// The per-node satisfied checks cover d, r and e nodes, and each takes the same two
        /// trailing doubles as the model-wide check.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern SatisfiedStatus DCM_d_satisfied(
                Container ds,
                IntPtr dn,
                double res_linear,
                double size);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern SatisfiedStatus DCM_r_satisfied(
                Container ds,
                IntPtr rn,
                double res_linear,
                double size);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern SatisfiedStatus DCM_e_satisfied(
                Container ds,
                IntPtr en,
                double res_linear,
                double size);

        /// <summary>
        /// dos comes back through out, and DosStatus is shared with the three singular-node
        /// listings.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern DosStatus DCM_degree_of_singularity(Container ds, out int dos);

        /// <summary>
        /// Unlike most imports, this one takes the Container third: the out count nd and the
        /// capacity array_size come first. array_size is the only length the native side learns for
        /// dna and app, so both arrays need at least that many elements.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern DosStatus DCM_list_singular_d_nodes(out int nd, int array_size, Container ds, IntPtr[] dna, IntPtr[] app);


        /// <summary>
        /// Same shape as the d-node listing, with rna in place of dna.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern DosStatus DCM_list_singular_r_nodes(out int nr, int array_size, Container ds, IntPtr[] rna, IntPtr[] app);

        /// <summary>
        /// Same shape again, for e nodes.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern DosStatus DCM_list_singular_e_nodes(out int ne, int array_size, Container ds, IntPtr[] ena, IntPtr[] app);

        /// <summary>
        /// af is passed by reference, so the native call sees the address of the caller's
        /// InternalFrustumDelegates. fInternalDelegates has exactly this type.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_register_frustum_functions(Container ds, ref InternalFrustumDelegates af);

        /// <summary>
        /// The maths counterpart, taking an InternalMathsFrustumDelegates by reference.
        /// fInternalMathsDelegates has this type.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_register_maths_frustum_functions(Container ds, ref InternalMathsFrustumDelegates af);


        /// <summary>
        /// Turns an opaque application pointer into a node and returns the node as an IntPtr.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_g(Container ds, IntPtr ptr);

        /// <summary>
        /// Takes the offset's own pointer plus an existing parent node. DCM_add_copy_g has the same
        /// shape.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_offset_g(Container ds, IntPtr off_g, IntPtr parent_gn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_copy_g(Container ds, IntPtr copy_g, IntPtr parent_gn);

        /// <summary>
        /// uid comes first, then the gn node it relates to.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_r(Container ds, IntPtr uid, IntPtr gn);

        /// <summary>
        /// The add_d family differs in how many node arguments follow uid: DCM_add_d takes two,
        /// DCM_add_dv takes gn plus vn, DCM_add_d3 three, DCM_add_d4 four, and DCM_add_dp two pn
        /// nodes. Each returns the new node as an IntPtr.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_d(Container ds,
                IntPtr uid,
                IntPtr gn1,
                IntPtr gn2
        );
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_dv(Container ds,
                IntPtr uid,
                IntPtr gn,
                IntPtr vn);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_d3(Container ds,
                IntPtr uid,
                IntPtr gn1,
                IntPtr gn2,
                IntPtr midg);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_d4(Container ds,
                IntPtr uid,
                IntPtr gn1,
                IntPtr gn2,
                IntPtr gn3,
                IntPtr gn4);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_dp(Container ds,
                IntPtr uid,
                IntPtr pn1,
                IntPtr pn2);

        /// <summary>
        /// DCM_fix, DCM_fix_p and DCM_freeze all return void, so none of them reports whether it
        /// took effect.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_fix(Container ds, IntPtr gn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_fix_p(Container ds, IntPtr pn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_freeze(Container ds, IntPtr pn);

        /// <summary>
        /// The 2D form takes two pattern nodes, gnpat1 and gnpat2, where this form takes one.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_pattern(Container ds, IntPtr ag, IntPtr gnpat);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_pattern_2d(Container ds, IntPtr ag, IntPtr gnpat1, IntPtr gnpat2);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_relative_transform(Container ds, IntPtr ag);

        /// <summary>
        /// Returns a Logical, unlike most of the void node-editing imports around it.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_move_to_set(Container ds, IntPtr gn, IntPtr setgn);

        /// <summary>
        /// The _at_end form drops gn and picks one end of dn through a ConstraintEnd value.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_parameter_node(Container ds, IntPtr ap, IntPtr gn, IntPtr dn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_parameter_node_at_end(Container ds, IntPtr ap, IntPtr dn, ConstraintEnd end);

        /// <summary>
        /// Six erase imports follow, one per node kind (g, d, r, v, e, p). None of them returns a
        /// status.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_erase_g(Container ds, IntPtr gn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_erase_d(Container ds, IntPtr dn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_erase_r(Container ds, IntPtr rn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_erase_v(Container ds, IntPtr vn);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_erase_e(Container ds, IntPtr en);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_erase_p(Container ds, IntPtr pn);

        /// <summary>
        /// Returns a ParaExt value for the given gn node.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern ParaExt DCM_update_extensions(Container ds, IntPtr gn);

        /// <summary>
        /// label is marshalled as a null-terminated ANSI string because of CharSet.Ansi. The same
        /// applies to the five other label imports for d, r, v, e and p.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_set_g_label(Container ds, IntPtr gn, string label);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_set_d_label(Container ds, IntPtr dn, string label);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_set_r_label(Container ds, IntPtr rn, string label);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_set_v_label(Container ds, IntPtr vn, string label);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		static extern void DCM_set_e_label(Container ds, IntPtr en, string label);
			
		[DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		static extern void DCM_set_p_label(Container ds, IntPtr pn, string label);

        /// <summary>
        /// In every list_*_nodes import, the count comes before the Container. ng is the only
        /// length sent for gna and app, and the int return value is separate from it.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_list_g_nodes(
                int ng,
                Container ds,
                IntPtr[] gna,
                IntPtr[] app);

        /// <summary>
        /// The d and r listings take a third array, vna, between the node array and app. The other
        /// listings take only two arrays.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_list_d_nodes(
                int nd,
                Container ds,
                IntPtr[] dna,
                IntPtr[] vna,
                IntPtr[] app);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_list_r_nodes(
                int nr,
                Container ds,
                IntPtr[] rna,
                IntPtr[] vna,
                IntPtr[] app);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_list_e_nodes(
                int ne,
                Container ds,
                IntPtr[] ena,
                IntPtr[] app);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_list_v_nodes(
                int nv,
                Container ds,
                IntPtr[] vna,
                IntPtr[] app);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_list_p_nodes(
                int np,
                Container ds,
                IntPtr[] pna,
                IntPtr[] app);

        /// <summary>
        /// The get_*_of_* imports take the Container, a node, usually a capacity, and then two
        /// parallel arrays sized by that capacity.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_g_of_g(
                Container ds,
                IntPtr gn,
                int ng,
                IntPtr[] gna,
                IntPtr[] aga);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_d_of_g(
                Container ds,
                IntPtr gn,
                int nd,
                IntPtr[] dna,
                IntPtr[] ada);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_r_of_g(
                Container ds,
                IntPtr gn,
                int nr,						
                IntPtr[] rna,
                IntPtr[] ara);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_e_of_g(
                Container ds,
                IntPtr gn,
                int ne,
                IntPtr[] ena,
                IntPtr[] aea);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_p_of_g(
                Container ds,
                IntPtr gn,
                int np,
                IntPtr[] pna,
                IntPtr[] apa);

        /// <summary>
        /// set and sg reach native code with no capacity argument. The same holds for
        /// DCM_get_v_of_d, DCM_get_g_of_r, DCM_get_v_of_r, DCM_get_r_of_v and DCM_get_g_of_p, so
        /// only array pointers cross in those calls.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_s_of_g(
                Container ds,
                IntPtr gn,
                IntPtr[] set,
                IntPtr[] sg);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_g_of_d(
                Container ds,
                IntPtr dn,
                int ng,
                IntPtr[] gna,
                IntPtr[] aga);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_v_of_d(
                Container ds,
                IntPtr dn,
                IntPtr[] vn,
                IntPtr[] av);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_p_of_d(
                Container ds,
                IntPtr dn,
                int np,
                IntPtr[] pna,
                IntPtr[] apa);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_g_of_r(
                Container ds,
                IntPtr rn,
                IntPtr[] gn,
                IntPtr[] ag);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_v_of_r(
                Container ds,
                IntPtr rn,
                IntPtr[] vn,
                IntPtr[] av);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_g_of_e(
                Container ds,
                IntPtr en,
                int ng,
                IntPtr[] gna,
                IntPtr[] aga);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_v_of_e(
                Container ds,
                IntPtr en,
                int nv,
                IntPtr[] vna,
                IntPtr[] ava);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_p_of_e(
                Container ds,
                IntPtr en,
                int np,
                IntPtr[] pna,
                IntPtr[] apa);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_d_of_v(
                Container ds,
                IntPtr vn,
                int nd,
                IntPtr[] dna,
                IntPtr[] ada);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_r_of_v(
                Container ds,
                IntPtr vn,
                IntPtr[] rn,
                IntPtr[] ad);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_e_of_v(
                Container ds,
                IntPtr vn,
                int ne,
                IntPtr[] ena,
                IntPtr[] aea);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_g_of_p(
                Container ds,
                IntPtr pn,
                IntPtr[] gn,
                IntPtr[] ag);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_d_of_p(
                Container ds,
                IntPtr pn,
                int nd,
                IntPtr[] dna,
                IntPtr[] ada);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern int DCM_get_e_of_p(
                Container ds,
                IntPtr pn,
                int ne,
                IntPtr[] ena,
                IntPtr[] aea);

        /// <summary>
        /// Binds the export DCM_evaluate_mode with gnarray typed as a single IntPtr, so a caller
        /// can pass IntPtr.Zero or a raw buffer.
        /// </summary>
        [DllImport(dllname, EntryPoint = "DCM_evaluate_mode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_evaluate_mode1(
                Container ds,
                int ng,
                IntPtr gnarray,
                SolvingMode mode);

        /// <summary>
        /// The same export, with gnarray as a managed IntPtr[] that is pinned for the call. In both
        /// forms, ng describes how many entries the native side reads.
        /// </summary>
        [DllImport(dllname, EntryPoint = "DCM_evaluate_mode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_evaluate_mode2(
                Container ds,
                int ng,
                IntPtr[] gnarray,
                SolvingMode mode);

        /// <summary>
        /// Adds n_active and active_nodes ahead of the ng/gn pair. Each count pairs with the array
        /// that follows it.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_evaluate_partitions(
                Container ds,
                int n_active,
                IntPtr[] active_nodes,
                int ng,
                IntPtr[] gn,
                SolvingMode mode);

        /// <summary>
        /// These two overloads share the C# name, which is also the export name, so C# picks one by
        /// argument type. A null literal for gnarray selects the IntPtr[] form, because IntPtr is a
        /// struct and cannot be null. IntPtr.Zero selects this form.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_re_evaluate_mode(
                Container ds,
                int ng,
                IntPtr gnarray,
                Logical status,
                SolvingMode mode);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_re_evaluate_mode(
                Container ds,
                int ng,
                IntPtr[] gnarray,
                Logical status,
                SolvingMode mode);

        /// <summary>
        /// Combines the active-node pair of DCM_evaluate_partitions with the status flag of
        /// DCM_re_evaluate_mode.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern EvaluationType DCM_re_evaluate_partitions(
                Container ds,
                int n_active,
                IntPtr[] active_nodes,
                int ng,
                IntPtr[] gn,
                Logical status,
                SolvingMode mode);

        /// <summary>
        /// There are three overloads of this export. This one takes a and b as raw pointers, the
        /// next takes rad as a double[] with b raw, and the last takes both as double arrays.
        /// Passing IntPtr.Zero for a selects this form; a double[] for rad plus IntPtr.Zero for b
        /// selects the second.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern MAndEOutcome DCM_move_and_evaluate(
                Container ds,
                int n_geom,
                IntPtr[] gn,
                IntPtr[] mat,
                IntPtr a,
                IntPtr b,
                SolvingMode mode);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern MAndEOutcome DCM_move_and_evaluate(
                Container ds,
                int n_geom,
                IntPtr[] gn,
                IntPtr[] mat,
                double[] rad,
                IntPtr b,
                SolvingMode mode);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern MAndEOutcome DCM_move_and_evaluate(
                Container ds,
                int n_geom,
                IntPtr[] gn,
                IntPtr[] mat,
                double[] rad,
                double[] rad_2,
                SolvingMode mode);

        /// <summary>
        /// UndoMode is the only parameter besides ds, and the return type is void.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_undo_evaluation(
                Container ds,
                UndoMode um);

        /// <summary>
        /// Restricts the undo to the nodes in active_nodes, whose count n_active is the only length
        /// sent.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_undo_evaluation_partitions(
                Container ds,
                int n_active,
                IntPtr[] active_nodes,
                UndoMode um);

        /// <summary>
        /// The changed family covers g, d, r and e nodes only, and each takes a ChangedLongevity
        /// value.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_changed_g(Container ds, IntPtr gn,
                ChangedLongevity longevity);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_changed_d(Container ds, IntPtr dn,
                ChangedLongevity longevity);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_changed_r(Container ds, IntPtr rn,
                ChangedLongevity longevity);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_changed_e(Container ds, IntPtr en,
                ChangedLongevity longevity);

        /// <summary>
        /// The Container-wide reset takes cancel_chirality. The six per-node resets that follow
        /// take only the node.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_reset(Container ds, Logical cancel_chirality);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_reset_g(Container ds, IntPtr gn);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_reset_d(Container ds, IntPtr dn);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_reset_r(Container ds, IntPtr rn);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_reset_e(Container ds, IntPtr en);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_reset_v(Container ds, IntPtr vn);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern void DCM_reset_p(Container ds, IntPtr pn);

        /// <summary>
        /// Takes dn first, then two geometry nodes, and returns a ChiralityStatus.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern ChiralityStatus DCM_change_chirality_ex(Container ds,
                IntPtr dn, IntPtr gn1,
                IntPtr gn2);

        /// <summary>
        /// task_manager is an opaque pointer, and n is a plain int passed alongside it.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern TaskOutcome DCM_run_single_task(Container ds,
                IntPtr task_manager, int n);

        /// <summary>
        /// All four geometry slots are IntPtr values, so a caller supplies IntPtr.Zero for slots it
        /// does not fill, since IntPtr cannot be null.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern CheckResult DCM_check_dimension(Container ds,
                IntPtr ad,
                IntPtr gn1,
                IntPtr gn2,
                IntPtr gn3,
                IntPtr gn4);

        /// <summary>
        /// Same four geometry slots as DCM_check_dimension, but the first argument is a DType value
        /// rather than a pointer.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern CheckResult DCM_check_type(
                Container ds,
                DType dt,
                IntPtr gn1,
                IntPtr gn2,
                IntPtr gn3,
                IntPtr gn4
                );

        /// <summary>
        /// dir is a double array passed as a pointer, with no length sent.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern CheckResult DCM_check_directed(
                Container ds,
                IntPtr gn1,
                IntPtr gn2,
                double[] dir
                );

        /// <summary>
        /// spline_data is the nested BSData.Native struct passed by address. The node comes back as
        /// the return value, and the status arrives through out.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_spline_g(Container ds, IntPtr ag, ref BSData.Native spline_data, out BSStatus status);

        /// <summary>
        /// DCM_update_spline and DCM_replace_spline have identical signatures, so only the export
        /// name tells them apart.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern BSStatus DCM_update_spline(Container ds, IntPtr sgn, ref BSData.Native spline_data);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern BSStatus DCM_replace_spline(Container ds, IntPtr sgn, ref BSData.Native spline_data);

        /// <summary>
        /// spline_data is ref, so the native routine writes into the caller's BSData.Native.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern BSStatus DCM_enquire_spline(Container ds, IntPtr sgn, ref BSData.Native spline_data);

        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern BSStatus DCM_transform_spline(Container ds, IntPtr sgn, double[] mat);

        /// <summary>
        /// min and max are ref, so both must be assigned before the call, and any values the native
        /// code writes replace them.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern BSStatus DCM_spline_parameter_limits(Container ds, IntPtr sgn, ref double min, ref double max);

        /// <summary>
        /// c_array receives the output through a pinned pointer. side is a DiscontinuitySide value
        /// passed alongside t and n_der.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern BSStatus DCM_spline_evaluator(Container ds, IntPtr sgn, double t, int n_der, DiscontinuitySide side, double[] c_array);

        /// <summary>
        /// n_discons comes back through out, while discons is filled in place with no capacity
        /// argument.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern BSStatus DCM_spline_discontinuities(Container ds, IntPtr sgn, int nth_der, out int n_discons, double[] discons);

        /// <summary>
        /// DCM_add_v takes only an application pointer, while DCM_add_vd and DCM_add_vr also tie
        /// the value to a d or r node.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_v(Container ds, IntPtr av);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_vd(Container ds, IntPtr av, IntPtr dn);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_vr(Container ds, IntPtr av, IntPtr rn);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_e(Container ds, IntPtr ae);
        /// <summary>
        /// DCM_add_e_value takes only a double. DCM_add_e_pointer_value takes both an application
        /// pointer and a double.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_e_value(Container ds, double c);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern IntPtr DCM_add_e_pointer_value(Container ds, IntPtr ae, double c);
        /// <summary>
        /// ac is a pointer here, while DCM_add_v_to_e_value passes a plain double cf in the same
        /// position. Both return a Logical.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_add_v_to_e(Container ds,
                IntPtr ac, IntPtr en, IntPtr vn);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_add_v_to_e_value(Container ds,
                double cf, IntPtr en, IntPtr vn);
        /// <summary>
        /// DCM_add_g_to_e and DCM_add_p_to_e share one shape, each passing ac as a pointer before
        /// the node it adds.
        /// </summary>
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_add_g_to_e(Container ds, IntPtr ac, IntPtr en, IntPtr gn);
        [DllImport(dllname, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        static extern Logical DCM_add_p_to_e(Container ds, IntPtr ac, IntPtr en, IntPtr pn);
    }
}

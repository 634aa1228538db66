/* Stands in for raltario2d71, the native 2-D constraint solver that DraveVia.DCM2 imports
 * (003_DraveVia/src/DCM2.cs). Only the exports that DCM2's constructor and public wrappers call
 * unlicensed are here. No licence is had here: DCM2_license refuses, so no dimension system is made,
 * and each call on the one that the solver does not hold answers its failure value. */
#include <stddef.h>

enum { BS_BAD_DATA = 1 };                     /* DCM2.BSStatus */

int DCM2_license(void (*app_fun)(int license_ok, const char *message)) {
    app_fun(0, "raltario2d71: the solver is not licensed.");
    return 0;
}

void *DCM_dimension_system1(void *ap) { return NULL; }

void *DCM_add_g(void *s, void *ag) { return NULL; }
void *DCM_add_v(void *s, void *av) { return NULL; }
void *DCM_add_vd(void *s, void *av, void *dn) { return NULL; }
void *DCM_add_vr(void *s, void *av, void *rn) { return NULL; }
void *DCM_add_e(void *s, void *ae) { return NULL; }
void *DCM_add_e_value(void *s, double c) { return NULL; }
void *DCM_add_e_pointer_value(void *s, void *ae, double c) { return NULL; }

int DCM_add_v_to_e(void *s, void *ac, void *en, void *vn) { return 0; }
int DCM_add_v_to_e_value(void *s, double cf, void *en, void *vn) { return 0; }
int DCM_add_g_to_e(void *s, void *ac, void *en, void *gn) { return 0; }
int DCM_add_p_to_e(void *s, void *ac, void *en, void *pn) { return 0; }

int DCM_replace_spline(void *s, void *sgn, const void *d) { return BS_BAD_DATA; }
int DCM_enquire_spline(void *s, void *sgn, void *d) { return BS_BAD_DATA; }
int DCM_transform_spline(void *s, void *sgn, const double *m) { return BS_BAD_DATA; }
int DCM_spline_parameter_limits(void *s, void *sgn, double *min, double *max) { return BS_BAD_DATA; }
int DCM_spline_evaluator(void *s, void *sgn, double t, int n_der, int side, double *c_array) { return BS_BAD_DATA; }
int DCM_spline_discontinuities(void *s, void *sgn, int nth_der, int *n_discons, double *discons) { return BS_BAD_DATA; }

/* Stands in for raltario2d71, the native 2-D constraint solver that DraveVia.DCM2 imports
 * (003_DraveVia/src/DCM2.cs). Only the exports that DCM2's constructor, Dispose and public wrappers
 * call are here. A solver is a list of nodes and a list of links; a g node holds the B-spline it was
 * last given, which the spline exports enquire, transform and evaluate. Nothing is solved. */
#include <stdlib.h>
#include <string.h>

enum { BS_OK, BS_BAD_DATA };                  /* DCM2.BSStatus */
enum { G_NODE, D_NODE, R_NODE, V_NODE, E_NODE, P_NODE };  /* no export here makes d, r or p nodes */

typedef struct {                              /* DCM2.BSData.Native */
    int data_mask, degree, n_cp, n_knots;     /* a data_mask bit set: degree and counts only */
    double *cp_vectors, *knot_vector;
} bs_data;

typedef struct node {
    struct node *next;
    int kind;
    void *app;
    double value;                             /* an e node's value */
    int degree, n_cp;                         /* a g node's spline, n_cp + degree + 1 knots */
    double *cp, *knots;
} node;

typedef struct link { struct link *next; node *e, *member; void *app; double cf; } link;
typedef struct { node *nodes; link *links; } dcm;

dcm *DCM_dimension_system1(void *ap) { return calloc(1, sizeof(dcm)); }

void DCM_delete_dimension_system(dcm *s) {
    if (!s) return;
    for (node *n = s->nodes, *next; n; n = next) { next = n->next; free(n->cp); free(n->knots); free(n); }
    for (link *l = s->links, *next; l; l = next) { next = l->next; free(l); }
    free(s);
}

static node *find(dcm *s, void *p, int kind) {
    for (node *n = s ? s->nodes : NULL; n; n = n->next)
        if (n == p && n->kind == kind) return n;
    return NULL;
}

static node *add(dcm *s, int kind, void *app, double value) {
    if (!s) return NULL;
    node *n = calloc(1, sizeof(node));
    n->kind = kind; n->app = app; n->value = value;
    n->next = s->nodes; s->nodes = n;
    return n;
}

void *DCM_add_g(dcm *s, void *ag) { return add(s, G_NODE, ag, 0); }
void *DCM_add_v(dcm *s, void *av) { return add(s, V_NODE, av, 0); }
void *DCM_add_vd(dcm *s, void *av, void *dn) { return find(s, dn, D_NODE) ? add(s, V_NODE, av, 0) : NULL; }
void *DCM_add_vr(dcm *s, void *av, void *rn) { return find(s, rn, R_NODE) ? add(s, V_NODE, av, 0) : NULL; }
void *DCM_add_e(dcm *s, void *ae) { return add(s, E_NODE, ae, 0); }
void *DCM_add_e_value(dcm *s, double c) { return add(s, E_NODE, NULL, c); }
void *DCM_add_e_pointer_value(dcm *s, void *ae, double c) { return add(s, E_NODE, ae, c); }

static void change(dcm *s, void *p, int kind, void *app) { node *n = find(s, p, kind); if (n) n->app = app; }
void DCM_change_g_pointer(dcm *s, void *gn, void *ag) { change(s, gn, G_NODE, ag); }
void DCM_change_v_pointer(dcm *s, void *vn, void *av) { change(s, vn, V_NODE, av); }
void DCM_change_e_pointer(dcm *s, void *en, void *ae) { change(s, en, E_NODE, ae); }

/* Puts a node into an equation once; 1 when joined, 0 for an unknown node or a second join. */
static int join(dcm *s, void *ac, double cf, void *en, void *member, int kind) {
    node *e = find(s, en, E_NODE), *m = find(s, member, kind);
    if (!e || !m) return 0;
    for (link *l = s->links; l; l = l->next)
        if (l->e == e && l->member == m) return 0;
    link *l = calloc(1, sizeof(link));
    l->e = e; l->member = m; l->app = ac; l->cf = cf;
    l->next = s->links; s->links = l;
    return 1;
}

int DCM_add_v_to_e(dcm *s, void *ac, void *en, void *vn) { return join(s, ac, 0, en, vn, V_NODE); }
int DCM_add_v_to_e_value(dcm *s, double cf, void *en, void *vn) { return join(s, NULL, cf, en, vn, V_NODE); }
int DCM_add_g_to_e(dcm *s, void *ac, void *en, void *gn) { return join(s, ac, 0, en, gn, G_NODE); }
int DCM_add_p_to_e(dcm *s, void *ac, void *en, void *pn) { return join(s, ac, 0, en, pn, P_NODE); }

static node *spline(dcm *s, void *sgn) { node *n = find(s, sgn, G_NODE); return n && n->n_cp ? n : NULL; }

int DCM_replace_spline(dcm *s, void *sgn, const bs_data *d) {
    node *n = find(s, sgn, G_NODE);
    if (!n || d->degree < 1 || d->n_cp <= d->degree || d->n_knots != d->n_cp + d->degree + 1) return BS_BAD_DATA;
    n->cp = realloc(n->cp, 2 * d->n_cp * sizeof(double));
    n->knots = realloc(n->knots, d->n_knots * sizeof(double));
    memcpy(n->cp, d->cp_vectors, 2 * d->n_cp * sizeof(double));
    memcpy(n->knots, d->knot_vector, d->n_knots * sizeof(double));
    n->degree = d->degree; n->n_cp = d->n_cp;
    return BS_OK;
}

int DCM_enquire_spline(dcm *s, void *sgn, bs_data *d) {
    node *n = spline(s, sgn);
    if (!n) return BS_BAD_DATA;
    d->degree = n->degree; d->n_cp = n->n_cp; d->n_knots = n->n_cp + n->degree + 1;
    if (!d->data_mask) {
        memcpy(d->cp_vectors, n->cp, 2 * n->n_cp * sizeof(double));
        memcpy(d->knot_vector, n->knots, d->n_knots * sizeof(double));
    }
    return BS_OK;
}

/* mat is 3x3, row by row: x' = m0 x + m1 y + m2, y' = m3 x + m4 y + m5. */
int DCM_transform_spline(dcm *s, void *sgn, const double *m) {
    node *n = spline(s, sgn);
    if (!n) return BS_BAD_DATA;
    for (double *p = n->cp; p < n->cp + 2 * n->n_cp; p += 2) {
        double x = p[0], y = p[1];
        p[0] = m[0] * x + m[1] * y + m[2];
        p[1] = m[3] * x + m[4] * y + m[5];
    }
    return BS_OK;
}

int DCM_spline_parameter_limits(dcm *s, void *sgn, double *min, double *max) {
    node *n = spline(s, sgn);
    if (!n) return BS_BAD_DATA;
    *min = n->knots[n->degree];
    *max = n->knots[n->n_cp];
    return BS_OK;
}

/* The point at t of a spline of degree p with n control points, by de Boor; side 0 takes the span
 * below a knot, 1 the span above it. */
static void de_boor(const double *cp, const double *u, int n, int p, double t, int side, double *out) {
    int k = p;
    while (k < n - 1 && (side ? u[k + 1] <= t : u[k + 1] < t)) k++;
    double d[2 * (p + 1)];
    memcpy(d, cp + 2 * (k - p), sizeof d);
    for (int r = 1; r <= p; r++)
        for (int j = p; j >= r; j--) {
            int i = k - p + j;
            double a = (t - u[i]) / (u[i + p - r + 1] - u[i]);
            d[2 * j] = (1 - a) * d[2 * j - 2] + a * d[2 * j];
            d[2 * j + 1] = (1 - a) * d[2 * j - 1] + a * d[2 * j + 1];
        }
    out[0] = d[2 * p]; out[1] = d[2 * p + 1];
}

/* c_array gets the point, then each derivative up to n_der: derivative k is the spline of degree
 * p - k whose control points are the scaled differences of the previous ones. */
int DCM_spline_evaluator(dcm *s, void *sgn, double t, int n_der, int side, double *c_array) {
    node *n = spline(s, sgn);
    if (!n || n_der < 0) return BS_BAD_DATA;
    int m = n->n_cp, p = n->degree;
    const double *u = n->knots;
    double *q = malloc(2 * m * sizeof(double));
    memcpy(q, n->cp, 2 * m * sizeof(double));
    for (int k = 0; k <= n_der; k++, m--, p--, u++) {
        if (p < 0) { c_array[2 * k] = c_array[2 * k + 1] = 0; continue; }
        de_boor(q, u, m, p, t, side, c_array + 2 * k);
        for (int i = 0; i < m - 1; i++) {
            double span = u[i + p + 1] - u[i + 1], f = span > 0 ? p / span : 0;
            q[2 * i] = f * (q[2 * i + 2] - q[2 * i]);
            q[2 * i + 1] = f * (q[2 * i + 3] - q[2 * i + 1]);
        }
    }
    free(q);
    return BS_OK;
}

/* The inner knots where derivative nth_der jumps: a knot of multiplicity m leaves the curve
 * degree - m times continuously differentiable. A null discons asks for the count alone. */
int DCM_spline_discontinuities(dcm *s, void *sgn, int nth_der, int *n_discons, double *discons) {
    node *n = spline(s, sgn);
    if (!n) return BS_BAD_DATA;
    const double *u = n->knots;
    int count = 0;
    for (int i = n->degree + 1, m; i < n->n_cp; i += m) {
        for (m = 1; i + m < n->n_cp && u[i + m] == u[i]; m++) ;
        if (u[i] > u[n->degree] && u[i] < u[n->n_cp] && n->degree - m < nth_der) {
            if (discons) discons[count] = u[i];
            count++;
        }
    }
    *n_discons = count;
    return BS_OK;
}

/* The native FFT library behind Form1's DllImport("fftw_wrapper.dll"), over FFTW3. The build
   names it libfftw_wrapper.so, which Mono finds beside the exe. */
#include <fftw3.h>

static fftw_plan plan;

/* Plans a forward, unnormalised complex DFT of size points from input to output, both arrays of
   interleaved re/im doubles. Replaces, and frees, the plan made by the call before. */
void plan_dft(int size, double *input, double *output) {
    if (plan) { fftw_destroy_plan(plan); }
    plan = fftw_plan_dft_1d(size, (fftw_complex *)input, (fftw_complex *)output, FFTW_FORWARD, FFTW_ESTIMATE);
}

/* Executes the current plan; the caller still holds both arrays pinned. */
void exec_dft(void) {
    fftw_execute(plan);
}

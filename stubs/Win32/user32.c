/* Stand-in for user32.dll (ShowWindow, ShowWindowAsync, SetWindowPos, GetAsyncKeyState): Mono loads
 * it as libuser32.dll.so from the program's folder; each call is forwarded through Mono's embedding
 * API to Win32Stubs.User32 in Win32Stubs.dll beside it, which acts on the program's own windows. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <libgen.h>
#include <stdio.h>
#include <string.h>
#include <mono/jit/jit.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/object.h>

static MonoObject *call(const char *name, int argc, void **args)
{
    static MonoClass *klass;
    MonoObject *exc = NULL, *result;
    MonoMethod *method;
    if (!klass) {
        Dl_info info;
        char dir[4096], path[4200];
        MonoAssembly *assembly;
        if (!dladdr((void *)call, &info)) return NULL;
        strncpy(dir, info.dli_fname, sizeof dir - 1);
        dir[sizeof dir - 1] = 0;
        snprintf(path, sizeof path, "%s/Win32Stubs.dll", dirname(dir));
        assembly = mono_domain_assembly_open(mono_domain_get(), path);
        if (!assembly) return NULL;
        klass = mono_class_from_name(mono_assembly_get_image(assembly), "Win32Stubs", "User32");
        if (!klass) return NULL;
    }
    method = mono_class_get_method_from_name(klass, name, argc);
    if (!method) return NULL;
    result = mono_runtime_invoke(method, NULL, args, &exc);
    return exc ? NULL : result;
}

static int int_result(MonoObject *o) { return o ? *(int *)mono_object_unbox(o) : 0; }

int ShowWindow(void *hWnd, int nCmdShow)
{
    void *args[] = { &hWnd, &nCmdShow };
    return int_result(call("ShowWindow", 2, args));
}

int ShowWindowAsync(int hWnd, int nCmdShow)
{
    void *h = (void *)(long)hWnd;
    void *args[] = { &h, &nCmdShow };
    return int_result(call("ShowWindowAsync", 2, args));
}

int SetWindowPos(void *hWnd, int after, int x, int y, int cx, int cy, unsigned int flags)
{
    void *args[] = { &hWnd, &after, &x, &y, &cx, &cy, &flags };
    return int_result(call("SetWindowPos", 7, args));
}

short GetAsyncKeyState(int vKey)
{
    void *args[] = { &vKey };
    MonoObject *o = call("GetAsyncKeyState", 1, args);
    return o ? *(short *)mono_object_unbox(o) : 0;
}

// Hand-written entries of libOCCwrapCSharp: SWIG callbacks, exception mapping, the root's entries.
#include "glue_rt.hxx"
#include <OSD.hxx>
#include <BRepTools.hxx>
#include <BRep_Builder.hxx>
#include <TopoDS_Shape.hxx>
#include <Message_ProgressIndicator.hxx>
#include <csignal>
#include <pthread.h>
#include <new>
#include <sstream>
#include <string>

typedef void (*GlueExc)(const char*);
typedef void (*GlueArgExc)(const char*, const char*);
typedef char* (*GlueStr)(const char*);
static GlueExc app_cb, nullref_cb, arith_cb, oom_cb;
static GlueArgExc arg_cb, argnull_cb, argrange_cb;
static GlueStr str_cb;

thread_local int glue_depth;
static struct sigaction prev_act[NSIG], occ_act[NSIG];
static const int trapped[] = {SIGSEGV, SIGBUS, SIGFPE, SIGILL};

// Installed with an empty mask: OCC's handler leaves by longjmp, which would keep blocked whatever
// the kernel blocked on entry (Mono's thread-suspend signals among them).
static void glue_signal(int sig, siginfo_t* si, void* ctx) {
  struct sigaction& a = glue_depth ? occ_act[sig] : prev_act[sig];
  sigset_t none, old;
  sigemptyset(&none);
  pthread_sigmask(SIG_BLOCK, glue_depth ? &none : &a.sa_mask, &old);
  if (a.sa_flags & SA_SIGINFO) a.sa_sigaction(sig, si, ctx);
  else if (a.sa_handler != SIG_DFL && a.sa_handler != SIG_IGN) a.sa_handler(sig);
  else { signal(sig, SIG_DFL); raise(sig); }
  pthread_sigmask(SIG_SETMASK, &old, 0);
}

// OSD::SetSignal once, but keep the runtime's handlers for everything outside the entries.
static void glue_set_signals() {
  for (int i = 1; i < NSIG; i++) sigaction(i, 0, &prev_act[i]);
  OSD::SetSignal(Standard_False);
  for (int i = 1; i < NSIG; i++) {
    sigaction(i, 0, &occ_act[i]);
    if (i != SIGKILL && i != SIGSTOP) sigaction(i, &prev_act[i], 0);
  }
  for (int sig : trapped) {
    struct sigaction a = prev_act[sig];
    a.sa_sigaction = glue_signal;
    a.sa_flags |= SA_SIGINFO | SA_NODEFER | SA_ONSTACK;
    sigemptyset(&a.sa_mask);
    sigaction(sig, &a, 0);
  }
}

GLUE_API void SWIGRegisterExceptionCallbacks_OCCwrapCSharp(GlueExc app, GlueExc nullref, GlueExc arith, GlueExc oom) {
  app_cb = app; nullref_cb = nullref; arith_cb = arith; oom_cb = oom;
  glue_set_signals();
}

GLUE_API void SWIGRegisterExceptionArgumentCallbacks_OCCwrapCSharp(GlueArgExc arg, GlueArgExc argnull, GlueArgExc argrange) {
  arg_cb = arg; argnull_cb = argnull; argrange_cb = argrange;
}

GLUE_API void SWIGRegisterStringCallback_OCCwrapCSharp(GlueStr cb) { str_cb = cb; }

char* glue_str(const char* s) { return str_cb(s ? s : ""); }

void glue_fail() {
  try {
    throw;
  } catch (const GlueNull& e) {
    if (e.self) nullref_cb(e.what); else argnull_cb(e.what, "");
  } catch (Standard_Failure& f) {
    std::string m = f.DynamicType()->Name();
    if (f.GetMessageString() && *f.GetMessageString()) m = m + ": " + f.GetMessageString();
    app_cb(m.c_str());
  } catch (const std::bad_alloc&) {
    oom_cb("out of memory");
  } catch (const std::exception& e) {
    app_cb(e.what());
  } catch (...) {
    app_cb("unknown C++ exception");
  }
}

GLUE_API void CSharp_delete_Standard_Transient(void* p) { delete (GlueSlot*)p; }

GLUE_API unsigned int CSharp_Standard_Transient_IsNull(void* p) { return glue_slot(p).IsNull() ? 1 : 0; }

// %extend of the original interface: BRep text of a shape in a string.
GLUE_API unsigned int CSharp_BRepTools_ReadString__SWIG_0(void* sh, const char* s, void* b, void* pr) {
  GLUE_TRY OCC_CATCH_SIGNALS
    std::istringstream in(s ? s : "");
    BRepTools::Read(glue_val<TopoDS_Shape>(sh), in, glue_val<BRep_Builder>(b),
                    Handle(Message_ProgressIndicator)::DownCast(glue_slot(pr)));
    return in.fail() ? 0 : 1;
  GLUE_CATCH
  return 0;
}

GLUE_API unsigned int CSharp_BRepTools_ReadString__SWIG_1(void* sh, const char* s, void* b) {
  return CSharp_BRepTools_ReadString__SWIG_0(sh, s, b, 0);
}

GLUE_API unsigned int CSharp_BRepTools_WriteString__SWIG_0(void* sh, void* str, void* pr) {
  GLUE_TRY OCC_CATCH_SIGNALS
    std::ostringstream out;
    BRepTools::Write(glue_val<TopoDS_Shape>(sh), out, Handle(Message_ProgressIndicator)::DownCast(glue_slot(pr)));
    glue_val<TCollection_AsciiString>(str) = out.str().c_str();
    return 1;
  GLUE_CATCH
  return 0;
}

GLUE_API unsigned int CSharp_BRepTools_WriteString__SWIG_1(void* sh, void* str) {
  return CSharp_BRepTools_WriteString__SWIG_0(sh, str, 0);
}

// Runtime of the generated C++ glue of libOCCwrapCSharp (see gen.py / glue.py).
#ifndef GLUE_RT_HXX
#define GLUE_RT_HXX
#include <Standard_Transient.hxx>
#include <Standard_Type.hxx>
#include <Standard_Failure.hxx>
#include <Standard_ErrorHandler.hxx>
#include <TCollection_AsciiString.hxx>
#include <TCollection_ExtendedString.hxx>
#include <type_traits>
#include <utility>

#define GLUE_API extern "C" __attribute__((visibility("default")))

// A handle proxy's swigCPtr: one heap slot per C# proxy, holding one reference.
typedef Handle(Standard_Transient) GlueSlot;

struct GlueNull { const char* what; bool self; };
void glue_fail();        // maps the exception in flight to a pending .NET exception
char* glue_str(const char* s);
inline char* glue_str(const TCollection_AsciiString& s) { return glue_str(s.ToCString()); }

// Marks the thread as inside an entry: only then do SIGSEGV/SIGFPE/... go to OCC's handlers
// (else to Mono's, which needs them for NullReferenceException etc.).
extern thread_local int glue_depth;
struct GlueScope { GlueScope() { ++glue_depth; } ~GlueScope() { --glue_depth; } };
// OCC_CATCH_SIGNALS follows the argument set-up, so unwinding after a signal still destroys it.
#define GLUE_TRY try { GlueScope glue_scope_;
#define GLUE_CATCH } catch (...) { glue_fail(); }

template<class T> constexpr bool glue_is_h = std::is_base_of<Standard_Transient, T>::value;

inline const GlueSlot& glue_slot(void* p) {
  static const GlueSlot none;
  return p ? *(GlueSlot*)p : none;
}

// `this`: T* (value) or the object in the handle slot (handle).
template<class T> T* glue_self(void* p) {
  if constexpr (glue_is_h<T>) {
    Standard_Transient* o = p ? ((GlueSlot*)p)->Access() : 0;
    if (!o) throw GlueNull{"null handle", true};
    return static_cast<T*>(o);
  } else {
    if (!p) throw GlueNull{"null object", true};
    return (T*)p;
  }
}

// Value or opaque argument passed by reference (const T&, T&, T).
template<class T> T& glue_val(void* p) {
  if (!p) throw GlueNull{"null reference argument", false};
  return *(T*)p;
}

// Handle argument: a typed copy for the call, written back (Handle(T)& out-parameters).
template<class H> struct GlueH {
  GlueSlot* s; H h;
  GlueH(void* p) : s((GlueSlot*)p), h(H::DownCast(glue_slot(p))) {}
  ~GlueH() { if (s) *s = h; }
};
// Adapter level 2: converts to any handle type by a run-time DownCast.
struct GlueHAny {
  const GlueSlot& h;
  GlueHAny(void* p) : h(glue_slot(p)) {}
  template<class H, class = typename std::enable_if<std::is_base_of<Handle(Standard_Transient), H>::value>::type>
  operator H() const { return H::DownCast(h); }
};

// Adapter level 3: a raw address where C++ takes a pointer or an address-sized handle.
struct GlueAddr {
  void* p;
  template<class T> operator T*() const { return (T*)p; }
  operator unsigned long() const { return (unsigned long)p; }
};

// ref bool: C# passes a 4-byte BOOL.
struct GlueB {
  unsigned int* p; Standard_Boolean v;
  GlueB(unsigned int* q) : p(q), v(q && *q) {}
  ~GlueB() { if (p) *p = v ? 1 : 0; }
};

inline void* glue_h(const Handle(Standard_Transient)& h) { return new GlueSlot(h); }
inline void* glue_h(const Standard_Transient* p) { return new GlueSlot(p); }
inline void* glue_h(const Standard_Transient& r) { return new GlueSlot(&r); }

// Owned result (C# new T(p, true)): a new handle slot or a heap copy.
template<class T, class R> void* glue_own(R&& r) {
  if constexpr (glue_is_h<T>) return glue_h(std::forward<R>(r));
  else return new T(std::forward<R>(r));
}

// View result (C# new T(p, false, this)): the address of an lvalue.
template<class T, class R> void* glue_ref(R& r) {
  return (void*)const_cast<T*>(static_cast<const T*>(&r));
}
template<class T, class R> void* glue_ptr(R* r) {
  return (void*)const_cast<T*>(static_cast<const T*>(r));
}
template<class T, class R> void* glue_ptr(R& r) { return glue_ref<T>(r); }

template<class T, class... A> void* glue_new(A&&... a) {
  if constexpr (glue_is_h<T>) return new GlueSlot(new T(std::forward<A>(a)...));
  else return new T(std::forward<A>(a)...);
}

template<class T, class I, class... B> void* glue_filled(const I& item, B... bounds) {
  T* a = new T(bounds...);
  a->Init(item);
  return a;
}

template<class T> void glue_delete(void* p) {
  if constexpr (glue_is_h<T>) delete (GlueSlot*)p;
  else delete (T*)p;
}
#endif

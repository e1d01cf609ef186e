"""C++ glue emitter for gen.py: one translation unit per proxy class, extern "C" CSharp_<entry>."""
import os, re
from gen import PRIM, short, write_if_changed, HERE

CT_REF = {'double': 'double*', 'int': 'int*', 'float': 'float*', 'bool': 'unsigned int*', 'IntPtr': 'void**',
          'nint': 'void**', 'short': 'short*', 'byte': 'unsigned char*', 'char': 'char*', 'uint': 'unsigned int*'}


def load_overrides():
    ov = {'rename': {}, 'adapter': {}, 'exclude': set(), 'opaque': {}, 'absent': set(), 'header': {}}
    for line in open(os.path.join(HERE, 'overrides.txt')):
        w = line.split('#')[0].split()
        if not w:
            continue
        if w[0] == 'rename':
            ov['rename'][w[1]] = w[2:]
        elif w[0] == 'adapter':
            ov['adapter'][(w[1], int(w[2]))] = int(w[3])
        elif w[0] in ('exclude', 'absent'):
            ov[w[0]].add(w[1])
        elif w[0] == 'opaque':
            ov['opaque'][w[1]] = ' '.join(w[2:])
        elif w[0] == 'header':
            ov['header'][w[1]] = w[2]
    return ov


class Glue:
    def __init__(self, model, incs):
        self.m, self.incs = model, incs
        self.ov = load_overrides()
        self.hand = set(re.findall(r'CSharp_(\w+)\s*\(', open(os.path.join(HERE, 'glue_rt.cxx')).read()))
        self.hdr_cache = {}
        self.classes = sorted((n for n, v in model.types.items() if v[0] in ('class', 'struct')), key=len, reverse=True)

    def header(self, name):
        if name not in self.hdr_cache:
            h = self.ov['header'].get(name, name) + '.hxx'
            self.hdr_cache[name] = next((os.path.join(d, h) for d in self.incs
                                         if os.path.exists(os.path.join(d, h))), None)
        return self.hdr_cache[name]

    def cpp(self, t):
        """C++ type of a C# type name."""
        if t is None:
            return None
        if t in self.ov['opaque']:
            return self.ov['opaque'][t]
        if t.startswith('SWIGTYPE_p_'):
            x, ptr = t[len('SWIGTYPE_p_'):], ''
            while x.startswith('p_'):
                x, ptr = x[2:], ptr + '*'
            return x.replace('unsigned_char', 'unsigned char') + ptr
        return t

    def owner(self, n):
        """(kind, class, member) of an entry."""
        if n.startswith('new_'):
            return 'new', re.sub(r'__SWIG_\d+$', '', n[4:]), None
        if n.startswith('delete_'):
            return 'delete', n[7:], None
        if re.match(r'Graphic3d_TMF_\w+_get$', n):
            return 'tmf', 'OCCwrapCSharp', n[:-4]
        if n.startswith('HashCode__SWIG_'):
            return 'method', 'OCCwrapCSharp', 'HashCode'
        for c in self.classes:
            if n == c + 'Upcast':
                return 'upcast', c, None
            if n.startswith(c + '_'):
                mem = re.sub(r'__SWIG_\d+$', '', n[len(c) + 1:])
                return ('upcast' if mem == 'SWIGUpcast' else 'method'), c, mem
        return None, None, None

    def member(self, cls, mem):
        alts = self.ov['rename'].get(mem)
        if alts:
            h = self.header(cls)
            txt = open(h).read() if h else ''
            for a in alts:
                if re.search(r'\b%s\s*\(' % a, txt):
                    return a
            return alts[0]
        return mem

    def entry(self, n, e, cls, kind, mem, incl):
        args, prep, cargs = [], [], []
        for i, a in enumerate(e['args']):
            k, t = a['k'], a.get('t')
            v = 'a%d' % i
            if k in ('self', 'value', 'opaque', 'handle', 'ptr'):
                args.append('void* ' + v)
            elif k in ('enum', 'enumv', 'refenum'):
                args.append(('int* ' if k == 'refenum' else 'int ') + v)
            elif k == 'ref':
                args.append(CT_REF[t] + ' ' + v)
            else:
                args.append(PRIM[t] + ' ' + v)
            if k == 'self':
                continue
            if t and k not in ('prim', 'ref'):
                incl.add(self.cpp(t))
            lvl = self.ov['adapter'].get((n, i), 0)
            if lvl == 3:
                cargs.append('GlueAddr{%s}' % v)
            elif k in ('value', 'opaque'):
                cargs.append('glue_val<%s>(%s)' % (self.cpp(t) or cls, v))
            elif k == 'handle':
                if lvl == 2:
                    cargs.append('GlueHAny(%s)' % v)
                else:
                    prep.append('GlueH<Handle(%s)> h%d(%s);' % (t, i, v))
                    cargs.append(('*h%d.h' if lvl == 1 else 'h%d.h') % i)
            elif k in ('enum', 'enumv'):
                cargs.append('(%s)%s' % (t, v) if t != '?' else v)
            elif k == 'refenum':
                cargs.append('*(%s*)%s' % (t, v))
            elif k == 'ref' and t == 'bool':
                prep.append('GlueB b%d(%s);' % (i, v))
                cargs.append('b%d.v' % i)
            elif k == 'ref':
                cargs.append('*' + v)
            elif k == 'prim' and t == 'bool':
                cargs.append('(%s != 0)' % v)
            else:
                cargs.append(v)
        ca = ', '.join(cargs)
        rk, rt = e['rk'], self.cpp(e.get('t'))
        if rt and rk in ('own', 'view', 'ptr'):
            incl.add(rt)
        if kind == 'new':
            # OCC's Array1(Item, Low, Up) and Array2(Item, R1, R2, C1, C2) view a C array at &Item;
            # the proxies mean the bounds filled with Item.
            fill = re.match(r'[A-Za-z0-9]+_Array[12]Of', cls) and len(cargs) in (3, 5)
            call = '%s<%s>(%s)' % ('glue_filled' if fill else 'glue_new', cls, ca)
            rk = 'raw'
        elif kind == 'delete':
            call, rk = 'glue_delete<%s>(a0)' % cls, 'void'
        elif kind == 'tmf':
            call, rk = mem, 'int'
            incl.add('Graphic3d_TransModeFlags')
        elif kind == 'upcast':
            base = short(self.m.types[cls][2] or '')
            incl.add(base)
            call, rk = 'static_cast<%s*>((%s*)a0)' % (base, cls), 'raw'
        elif mem == 'TypeOf' and not e['args']:
            call, rk = 'new GlueSlot(STANDARD_TYPE(%s))' % cls, 'raw'
        elif mem == 'DownCast' and len(e['args']) == 1 and e['args'][0]['k'] == 'handle':
            call, rk = 'new GlueSlot(Handle(%s)::DownCast(glue_slot(a0)))' % cls, 'raw'
            prep = []
        elif mem == 'MakeCopy':
            call, rk = 'new %s(*glue_self<%s>(a0))' % (cls, cls), 'raw'
        elif cls == 'OCCwrapCSharp':
            call = '::%s(%s)' % (mem, ca)
        elif e['args'] and e['args'][0]['k'] == 'self':
            call = 'glue_self<%s>(a0)->%s(%s)' % (cls, self.member(cls, mem), ca)
        else:
            call = '%s::%s(%s)' % (cls, self.member(cls, mem), ca)
        t = e.get('t')
        if rk == 'void':
            ret, body = 'void', '%s;' % call
        elif rk == 'raw':
            ret, body = 'void*', 'return %s;' % call
        elif rk in ('int', 'enumdirect'):
            ret, body = 'int', 'return (int)(%s);' % call
        elif rk == 'prim' and t == 'string':
            ret, body = 'char*', 'return glue_str(%s);' % call
        elif rk == 'prim' and t == 'bool':
            ret, body = 'unsigned int', 'return (%s) ? 1 : 0;' % call
        elif rk == 'prim':
            ret, body = PRIM[t], 'return (%s)(%s);' % (PRIM[t], call)
        elif rk == 'ptr' and not rt:
            ret, body = 'void*', 'return (void*)(%s);' % call
        else:
            fn = {'own': 'glue_own', 'view': 'glue_ref', 'ptr': 'glue_ptr'}[rk]
            ret, body = 'void*', 'return %s<%s>(%s);' % (fn, rt, call)
        fail = '' if ret == 'void' else '\n  return 0;'
        pre = ''.join('\n    ' + p for p in prep + ['OCC_CATCH_SIGNALS'])
        return ('GLUE_API %s CSharp_%s(%s) {\n  GLUE_TRY%s\n    %s\n  GLUE_CATCH%s\n}\n'
                % (ret, n, ', '.join(args), pre, body, fail))


def emit(model, out, incs):
    g = Glue(model, incs)
    gdir = os.path.join(out, 'glue')
    os.makedirs(gdir, exist_ok=True)
    per, stats = {}, {'generated': 0, 'absent': 0, 'excluded': 0, 'hand': 0}
    for n in sorted(model.entries):
        if n in g.hand:
            stats['hand'] += 1
            continue
        kind, cls, mem = g.owner(n)
        if cls is None:
            raise SystemExit('glue.py: no owner class for entry ' + n)
        if n in g.ov['exclude']:
            stats['excluded'] += 1
            continue
        if cls != 'OCCwrapCSharp' and (not g.header(cls) or cls in g.ov['absent']):
            stats['absent'] += 1
            continue
        per.setdefault(cls, []).append((n, kind, mem))
    files = set()
    for cls, ents in sorted(per.items()):
        incl, bodies = set(), []
        for n, kind, mem in ents:
            bodies.append(g.entry(n, model.entries[n], cls, kind, mem, incl))
        stats['generated'] += len(ents)
        hs = ['glue_rt'] + ([cls] if cls != 'OCCwrapCSharp' else [])
        for t in sorted(incl):
            t = (t or '').rstrip('*').split('<')[0]
            if t and t not in hs:
                hs.append(t)
        inc = []
        for h in hs:
            for nm in (h, 'Handle_' + h):
                if nm == 'glue_rt' or g.header(nm):
                    inc.append('#include <%s.hxx>\n' % g.ov['header'].get(nm, nm))
        f = cls + '.cxx'
        files.add(f)
        write_if_changed(os.path.join(gdir, f), ''.join(inc) + '\n' + '\n'.join(bodies))
    for f in os.listdir(gdir):
        if f not in files:
            os.remove(os.path.join(gdir, f))
    print('gen.py: %(generated)d native entries, %(hand)d hand-written, %(excluded)d excluded, '
          '%(absent)d of classes absent from OCE' % stats)

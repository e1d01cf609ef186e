#!/usr/bin/env python3
"""Generates SWIG.OCCwrapCSharpPINVOKE (C#) and the C++ glue of libOCCwrapCSharp from the
OCCwrapCSharpPINVOKE call sites of the proxies.  Usage: gen.py <src dir> <C# out dir> [<native out dir> <include dirs...>]"""
import os, re, sys

HERE = os.path.dirname(os.path.abspath(__file__))
PRIM = {'int': 'int', 'double': 'double', 'bool': 'unsigned int', 'float': 'float', 'short': 'short',
        'byte': 'unsigned char', 'char': 'char', 'uint': 'unsigned int', 'long': 'long long',
        'IntPtr': 'void*', 'nint': 'void*', 'System.IntPtr': 'void*', 'string': 'const char*'}
CALL = re.compile(r'(?:global::)?(?:SWIG\.)?OCCwrapCSharpPINVOKE\.(\w+)\s*\(')
DECL = re.compile(r'(?:\b(?:public|internal|protected|private|static|override|virtual|new|unsafe|sealed|abstract)\s+)+'
                  r'(?:([\w.:<>\[\]]+)\s+)?(\w+)\s*\(([^()]*)\)\s*(?=:\s*(?:this|base)\b|\{)')
TYPEDEF = re.compile(r'\bnamespace\s+([\w.]+)|\b(class|struct|enum)\s+(\w+)(?:\s*:\s*([\w.:]+))?')


def strip_comments(s):
    s = re.sub(r'/\*.*?\*/', lambda m: re.sub(r'[^\n]', ' ', m.group(0)), s, flags=re.S)
    return re.sub(r'//[^\n]*', '', s)


def split_args(a):
    out, d, cur = [], 0, ''
    for c in a:
        if c in '([':
            d += 1
        elif c in ')]':
            d -= 1
        if c == ',' and d == 0:
            out.append(cur.strip()); cur = ''
        else:
            cur += c
    if cur.strip():
        out.append(cur.strip())
    return out


def close_paren(s, i):
    d = 1
    while d:
        if s[i] == '(':
            d += 1
        elif s[i] == ')':
            d -= 1
        i += 1
    return i


ALIAS = {'Int32': 'int', 'Double': 'double', 'Boolean': 'bool', 'Single': 'float', 'Int16': 'short',
         'Byte': 'byte', 'Char': 'char', 'UInt32': 'uint', 'String': 'string', 'Int64': 'long'}


def short(t):
    t = t.replace('global::', '').split('.')[-1]
    return ALIAS.get(t, t)


class Model:
    def __init__(self, src):
        self.types = {}      # simple name -> (kind, full name, base)
        self.entries = {}    # entry -> dict
        files = []
        for root, _, fs in os.walk(src):
            for f in sorted(fs):
                if f.endswith('.cs'):
                    files.append(strip_comments(open(os.path.join(root, f), encoding='utf-8-sig').read()))
        for s in files:
            ns = ''
            for m in TYPEDEF.finditer(s):
                if m.group(1):
                    ns = m.group(1)
                elif m.group(3) not in self.types or m.group(2) != 'struct':
                    self.types[m.group(3)] = (m.group(2), (ns + '.' if ns else '') + m.group(3), m.group(4))
        for s in sorted(files):
            self.scan(s)

    def full(self, t):
        """C# type usable from namespace SWIG."""
        t = t.replace('global::', '')
        if short(t) in PRIM:
            return short(t)
        k = self.types.get(short(t))
        if k:
            return 'global::' + k[1]
        if '.' in t:
            return 'global::' + t
        p = t.split('_')[0]
        return 'global::' + (p + '.' + t if not t.startswith('TDataXtd_') else 'SWIG.' + t)

    def scan(self, s):
        decls = [(m.start(), m) for m in DECL.finditer(s)]
        di = 0
        for m in CALL.finditer(s):
            name = m.group(1)
            if name == 'SWIGPendingException' or name in self.entries:
                continue
            while di + 1 < len(decls) and decls[di + 1][0] < m.start():
                di += 1
            d = decls[di][1] if decls and decls[di][0] < m.start() else None
            params = {}
            if d:
                for p in split_args(d.group(3)):
                    w = p.split()
                    if len(w) >= 2:
                        params[w[-1]] = (w[0] if w[0] in ('ref', 'out') else '', w[-2])
                body = s[d.end():m.start()]
                for lm in re.finditer(r'([\w.:]+)\s+(\w+)\s*=', body):
                    params.setdefault(lm.group(2), ('', lm.group(1)))
            end = close_paren(s, m.end())
            args = [self.arg(a, params) for a in split_args(s[m.end():end - 1])]
            e = {'args': args, 'decl_ret': d.group(1) if d else None}
            self.ret(e, s, m.start(), end)
            self.entries[name] = e

    def arg(self, a, params):
        a = re.sub(r'^\(\((int)\)\((\w+)\)\)$', r'(\1)\2', a)
        if a in ('swigCPtr', 'this.swigCPtr'):
            return {'k': 'self', 'cs': 'global::System.Runtime.InteropServices.HandleRef'}
        m = re.match(r'^([\w.:]*?)\.?getCPtr\((\w+)\)$', a)
        if m:
            q = m.group(1).replace('global::', '')
            if short(q) == 'Standard_Transient':
                t = params.get(m.group(2), ('', 'Standard_Transient'))[1]
                return {'k': 'handle', 'cs': 'global::System.Runtime.InteropServices.HandleRef', 't': short(t)}
            return {'k': 'opaque' if short(q).startswith('SWIGTYPE_p_') else 'value',
                    'cs': 'global::System.Runtime.InteropServices.HandleRef', 't': short(q) or None}
        m = re.match(r'^\(int\)\s*(\w+)$', a)
        if m:
            return {'k': 'enum', 'cs': 'int', 't': short(params.get(m.group(1), ('', '?'))[1])}
        m = re.match(r'^(ref|out)\s+(\w+)$', a)
        if m:
            t = params.get(m.group(2), ('', 'int'))[1]
            if short(t) not in PRIM:
                return {'k': 'refenum', 'cs': 'ref ' + self.full(t), 't': short(t)}
            return {'k': 'ref', 'cs': 'ref ' + short(t), 't': short(t)}
        if a == 'cPtr':
            return {'k': 'ptr', 'cs': 'global::System.IntPtr'}
        if re.match(r'^\w+$', a) and a in params:
            t = params[a][1]
            if short(t) in PRIM:
                return {'k': 'prim', 'cs': 'global::System.IntPtr' if short(t) == 'nint' else short(t), 't': short(t)}
            return {'k': 'enumv', 'cs': self.full(t), 't': short(t)}
        raise SystemExit('gen.py: cannot classify argument %r' % a)

    def ret(self, e, s, start, end):
        pre = s[max(0, start - 200):start].rstrip()
        post = s[end:end + 40]
        e['rk'], e['cs_ret'] = 'void', 'void'
        if re.search(r'\([\w.:]+\)$', pre):   # (E)F(...)
            e['rk'], e['cs_ret'] = 'int', 'int'
            return
        if pre.endswith('('):
            p2 = pre[:-1].rstrip()
            if p2.endswith(')'):             # (E)F(...)  or ((E)(F(...)))
                e['rk'], e['cs_ret'] = 'int', 'int'
                return
            m = re.search(r'(?:new\s+([\w.:]+)|\b(this|base))$', p2)
            e['cs_ret'] = 'global::System.IntPtr'
            if m and m.group(2):
                e['rk'] = 'new' if m.group(2) == 'this' else 'upcast'
                return
            t = short(m.group(1)) if m else None
            owned = re.match(r'\s*,\s*true\s*\)', post) is not None
            e['rk'], e['t'] = ('own' if owned else 'view'), t
            return
        m = re.search(r'([\w.:]+)\s+\w+\s*=$', pre)
        if m or re.search(r'\breturn$', pre):
            t = m.group(1) if m else e['decl_ret']
            st = short(t)
            if st in ('IntPtr', 'nint'):
                e['rk'], e['cs_ret'] = 'ptr', 'global::System.IntPtr'
                tm = re.search(r'new\s+([\w.:]+)\s*\(\s*cPtr', s[end:end + 300])
                e['t'] = short(tm.group(1)) if tm else None
            elif st in PRIM:
                e['rk'], e['cs_ret'] = 'prim', st
                e['t'] = st
            else:
                e['rk'], e['cs_ret'], e['t'] = 'enumdirect', self.full(t), st
            return


def emit_cs(model, out):
    tpl = open(os.path.join(HERE, 'pinvoke_rt.cs.txt')).read()
    ext, wrap = [], []
    for n in sorted(model.entries):
        e = model.entries[n]
        ps = ', '.join('%s a%d' % (a['cs'], i) for i, a in enumerate(e['args']))
        cargs = ', '.join(('ref a%d' % i) if a['cs'].startswith('ref ') else 'a%d' % i
                          for i, a in enumerate(e['args']))
        rt = e['cs_ret']
        ext.append('    [DllImport("OCCwrapCSharp", EntryPoint="CSharp_%s")] public static extern %s %s(%s);'
                   % (n, rt, n, ps))
        if rt == 'void':
            body = 'N.%s(%s); if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();' % (n, cargs)
        else:
            body = 'var r = N.%s(%s); if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve(); return r;' % (n, cargs)
        wrap.append('  public static %s %s(%s) { %s }' % (rt, n, ps, body))
    txt = tpl.replace('/*EXTERNS*/', '\n'.join(ext)).replace('/*WRAPPERS*/', '\n'.join(wrap))
    write_if_changed(os.path.join(out, 'OCCwrapCSharpPINVOKE.cs'), txt)


def write_if_changed(path, txt):
    if os.path.exists(path) and open(path).read() == txt:
        return
    with open(path, 'w') as f:
        f.write(txt)


if __name__ == '__main__':
    src, out = sys.argv[1], sys.argv[2]
    os.makedirs(out, exist_ok=True)
    model = Model(src)
    emit_cs(model, out)
    if len(sys.argv) > 3:
        sys.dont_write_bytecode = True
        import glue
        glue.emit(model, sys.argv[3], sys.argv[4:])

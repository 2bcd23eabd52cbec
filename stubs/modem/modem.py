#!/usr/bin/env python3
"""Stand-in for the GSM modem, written for this project: answers, in text mode, the AT commands that
the program sends (through the GsmComm replacement and clsSMS), from its own message store.

It works on a pseudo-terminal pair made by socat (start.sh does both): the program opens PORT, the
stand-in opens PORT.dev.

  modem.py serve  [--port P] [--store F] [--imei N] [--operator NAME]
  modem.py arrive [--port P] NUMBER TEXT   a message arrives at the running stand-in
  modem.py seed   [--port P] [--store F] [--storage SM|ME] [--stat STAT] [--time TS] NUMBER TEXT
  modem.py reset  [--port P] [--store F]   empty the store
  modem.py ping   [--port P]               exit 0 when the stand-in answers AT with OK

PORT defaults to $MODEM_PORT or /tmp/gsmmodem, the store to PORT.json, the IMEI to $MODEM_IMEI.
The store is JSON, read before and written after each command, so other processes may inspect or
seed it:
  {"SM": [{"index": 1, "stat": "REC UNREAD", "address": "+351911111111",
           "time": "24/05/01,10:20:30+04", "text": "..."}],
   "ME": [...],
   "sent": [{"number": "+351922222222", "text": "...", "time": "2024-05-01 10:20:30"}]}
stat is one of REC UNREAD, REC READ, STO UNSENT, STO SENT; time is the modem's "yy/MM/dd,HH:mm:ss+zz".
"""
import argparse
import json
import os
import re
import select
import sys
import termios
import time
import tty

STORAGES = ('SM', 'ME')
TOTAL = 30
STATS = ('REC UNREAD', 'REC READ', 'STO UNSENT', 'STO SENT')
# AT+CMGD=<index>,<delflag>: the stats that each flag above 0 deletes.
DELETE_FLAGS = {1: ('REC READ',), 2: ('REC READ', 'STO SENT'),
                3: ('REC READ', 'STO SENT', 'STO UNSENT'), 4: STATS}


def log(text):
    print(time.strftime('%H:%M:%S'), text, flush=True)


def timestamp():
    now = time.localtime()
    return time.strftime('%y/%m/%d,%H:%M:%S', now) + '%+03d' % (now.tm_gmtoff // 900)


def load(path):
    try:
        with open(path, encoding='utf-8') as f:
            store = json.load(f)
    except FileNotFoundError:
        store = {}
    for key in STORAGES + ('sent',):
        store.setdefault(key, [])
    return store


def save(path, store):
    with open(path + '.tmp', 'w', encoding='utf-8') as f:
        json.dump(store, f, ensure_ascii=False, indent=1)
    os.replace(path + '.tmp', path)


def add_message(store, storage, stat, address, when, text):
    """Stores a message at the lowest free index; returns the index, or None when the storage is full."""
    used = {m['index'] for m in store[storage]}
    free = [i for i in range(1, TOTAL + 1) if i not in used]
    if not free:
        return None
    store[storage].append({'index': free[0], 'stat': stat, 'address': address, 'time': when, 'text': text})
    return free[0]


def header(m):
    """The fields of +CMGL/+CMGR after the index: "<stat>","<address>",,"<time>"."""
    when = ',"%s"' % m['time'] if m.get('time') else ','
    return '"%s","%s",%s' % (m['stat'], m['address'], when)


class Modem:
    def __init__(self, fd, args):
        self.fd = fd
        self.store_path = args.store
        self.imei = args.imei
        self.operator = args.operator
        self.charset = 'GSM'
        self.mems = ['SM', 'SM', 'SM']
        self.mt = 0            # <mt> of AT+CNMI: 1 announces stored messages, 2 routes them
        self.reference = 0
        self.buffer = b''
        self.number = None     # set while AT+CMGS waits for the text

    def out(self, text):
        os.write(self.fd, text.encode('utf-8'))

    def reply(self, lines, final='OK'):
        body = ''.join('\r\n' + line for line in lines)
        self.out((body + '\r\n' if body else '') + '\r\n' + final + '\r\n')

    def feed(self, data):
        self.buffer += data
        while self.buffer:
            if self.number is not None:
                end = min([i for i in (self.buffer.find(b'\x1a'), self.buffer.find(b'\x1b')) if i >= 0], default=-1)
                if end < 0:
                    return
                text, key, self.buffer = self.buffer[:end], self.buffer[end:end + 1], self.buffer[end + 1:]
                number, self.number = self.number, None
                if key == b'\x1b':
                    log('send to %s cancelled' % number)
                    self.reply([])
                    continue
                self.send(number, text.decode('utf-8', 'replace'))
                continue
            match = re.search(b'[\r\n]', self.buffer)
            if not match:
                return
            line, self.buffer = self.buffer[:match.start()], self.buffer[match.end():]
            line = line.decode('utf-8', 'replace').strip()
            if line:
                log('<- ' + line)
                self.command(line)

    def send(self, number, text):
        self.reference = self.reference % 255 + 1
        store = load(self.store_path)
        store['sent'].append({'number': number, 'text': text, 'time': time.strftime('%Y-%m-%d %H:%M:%S')})
        save(self.store_path, store)
        log('sent to %s: %r' % (number, text))
        self.reply(['+CMGS: %d' % self.reference])

    def arrive(self, number, text):
        when = timestamp()
        if self.mt == 2:
            log('routed from %s: %r' % (number, text))
            self.out('\r\n+CMT: "%s",,"%s"\r\n%s\r\n' % (number, when, text))
            return
        store = load(self.store_path)
        index = add_message(store, 'SM', 'REC UNREAD', number, when, text)
        if index is None:
            log('SM full, message from %s dropped' % number)
            return
        save(self.store_path, store)
        log('stored from %s at SM %d' % (number, index))
        if self.mt == 1:
            self.out('\r\n+CMTI: "SM",%d\r\n' % index)

    def counts(self, store, storage):
        return '%d,%d' % (len(store[storage]), TOTAL)

    def command(self, line):
        cmd = line.upper()
        if not cmd.startswith('AT'):
            return self.reply([], 'ERROR')
        cmd = cmd[2:]
        value = cmd.split('=', 1)[1] if '=' in cmd else ''
        args = [a.strip().strip('"') for a in value.split(',')] if value else []
        store = load(self.store_path)
        mem = self.mems[0]
        if cmd in ('', 'E0', 'Z'):
            if cmd == 'Z':
                self.mt = 0
            self.reply([])
        elif cmd == '+CMGF=1':
            self.reply([])
        elif cmd == '+CMGF?':
            self.reply(['+CMGF: 1'])
        elif cmd.startswith('+CSCS=') and args:
            self.charset = args[0]
            self.reply([])
        elif cmd == '+CSCS?':
            self.reply(['+CSCS: "%s"' % self.charset])
        elif cmd in ('+CGMI', '+CGMM', '+CGMR', '+CGSN'):
            self.reply([{'+CGMI': 'Stand-in', '+CGMM': 'GSM modem stand-in', '+CGMR': '1.0',
                         '+CGSN': self.imei}[cmd]])
        elif cmd == '+CSQ':
            self.reply(['+CSQ: 20,0'])
        elif cmd == '+CREG?':
            self.reply(['+CREG: 0,1'])
        elif cmd == '+COPS?':
            self.reply(['+COPS: 0,0,"%s"' % self.operator])
        elif cmd.startswith('+CPMS=') and args and all(a in STORAGES for a in args[:3]):
            self.mems[:len(args[:3])] = args[:3]
            self.reply(['+CPMS: ' + ','.join(self.counts(store, m) for m in self.mems)])
        elif cmd == '+CPMS?':
            self.reply(['+CPMS: ' + ','.join('"%s",%s' % (m, self.counts(store, m)) for m in self.mems)])
        elif cmd == '+CMGL' or (cmd.startswith('+CMGL=') and args and args[0] in STATS + ('ALL',)):
            wanted = args[0] if args else 'REC UNREAD'
            lines = []
            for m in sorted(store[mem], key=lambda m: m['index']):
                if wanted in ('ALL', m['stat']):
                    lines += ['+CMGL: %d,%s' % (m['index'], header(m))] + m['text'].split('\n')
                    if m['stat'] == 'REC UNREAD':
                        m['stat'] = 'REC READ'
            save(self.store_path, store)
            self.reply(lines)
        elif cmd.startswith('+CMGR=') and args and args[0].isdigit():
            found = [m for m in store[mem] if m['index'] == int(args[0])]
            if not found:
                return self.reply([], '+CMS ERROR: 321')
            m = found[0]
            lines = ['+CMGR: ' + header(m)] + m['text'].split('\n')
            if m['stat'] == 'REC UNREAD':
                m['stat'] = 'REC READ'
                save(self.store_path, store)
            self.reply(lines)
        elif cmd.startswith('+CMGD=') and args and all(a.isdigit() for a in args[:2]):
            flag = int(args[1]) if len(args) > 1 else 0
            if flag == 0:
                kept = [m for m in store[mem] if m['index'] != int(args[0])]
                if len(kept) == len(store[mem]):
                    return self.reply([], '+CMS ERROR: 321')
            elif flag in DELETE_FLAGS:
                kept = [m for m in store[mem] if m['stat'] not in DELETE_FLAGS[flag]]
            else:
                return self.reply([], 'ERROR')
            store[mem] = kept
            save(self.store_path, store)
            self.reply([])
        elif cmd.startswith('+CNMI=') and len(args) > 1 and args[1].isdigit():
            self.mt = int(args[1])
            self.reply([])
        elif cmd.startswith('+CMGS=') and args:
            self.number = line[line.index('=') + 1:].split(',')[0].strip().strip('"')
            self.out('\r\n> ')
        else:
            self.reply([], 'ERROR')


def serve(args):
    fd = os.open(args.port + '.dev', os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd, termios.TCSANOW)
    modem = Modem(fd, args)
    spool = args.port + '.spool'
    os.makedirs(spool, exist_ok=True)
    log('serving %s (store %s)' % (args.port, args.store))
    while True:
        if select.select([fd], [], [], 0.2)[0]:
            modem.feed(os.read(fd, 4096))
        for name in sorted(n for n in os.listdir(spool) if n.endswith('.json')):
            path = os.path.join(spool, name)
            with open(path, encoding='utf-8') as f:
                message = json.load(f)
            os.remove(path)
            modem.arrive(message['number'], message['text'])


def arrive(args):
    """Leaves the message in the spool that the running stand-in polls, and waits until it is taken."""
    spool = args.port + '.spool'
    os.makedirs(spool, exist_ok=True)
    path = os.path.join(spool, '%d-%d.json' % (time.time_ns(), os.getpid()))
    with open(path + '.tmp', 'w', encoding='utf-8') as f:
        json.dump({'number': args.number, 'text': args.text}, f, ensure_ascii=False)
    os.replace(path + '.tmp', path)
    for _ in range(100):
        if not os.path.exists(path):
            return 0
        time.sleep(0.05)
    os.remove(path)
    print('the stand-in on %s did not take the message' % args.port, file=sys.stderr)
    return 1


def seed(args):
    store = load(args.store)
    index = add_message(store, args.storage, args.stat, args.number, args.time or timestamp(), args.text)
    if index is None:
        print('%s is full' % args.storage, file=sys.stderr)
        return 1
    save(args.store, store)
    print(index)
    return 0


def reset(args):
    save(args.store, {key: [] for key in STORAGES + ('sent',)})
    return 0


def ping(args):
    fd = os.open(args.port, os.O_RDWR | os.O_NOCTTY)
    try:
        os.write(fd, b'AT\r')
        data = b''
        deadline = time.time() + 2
        while b'OK\r\n' not in data and time.time() < deadline:
            if select.select([fd], [], [], 0.1)[0]:
                data += os.read(fd, 1024)
        return 0 if b'OK\r\n' in data else 1
    finally:
        os.close(fd)


def main():
    parser = argparse.ArgumentParser(description='Stand-in for the GSM modem.')
    sub = parser.add_subparsers(dest='action', required=True)
    commands = {}
    for name, func in (('serve', serve), ('arrive', arrive), ('seed', seed), ('reset', reset), ('ping', ping)):
        commands[name] = sub.add_parser(name)
        commands[name].set_defaults(func=func)
        commands[name].add_argument('--port', default=os.environ.get('MODEM_PORT', '/tmp/gsmmodem'))
        if name in ('serve', 'seed', 'reset'):
            commands[name].add_argument('--store', help='default: PORT.json')
    commands['serve'].add_argument('--imei', default=os.environ.get('MODEM_IMEI', '356938035643809'))
    commands['serve'].add_argument('--operator', default='Rede Teste')
    commands['seed'].add_argument('--storage', choices=STORAGES, default='SM')
    commands['seed'].add_argument('--stat', choices=STATS, default='REC UNREAD')
    commands['seed'].add_argument('--time', help='yy/MM/dd,HH:mm:ss+zz (default: now)')
    for name in ('arrive', 'seed'):
        commands[name].add_argument('number')
        commands[name].add_argument('text')
    args = parser.parse_args()
    if getattr(args, 'store', 'x') is None:
        args.store = args.port + '.json'
    return args.func(args)


if __name__ == '__main__':
    sys.exit(main())

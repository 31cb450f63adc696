#!/bin/sh
# Starts the program with the module stand-in: ./start.sh [product: 925 (default), 434, 9MW5, 9M2W]
# The program's port is COM3 (type it into the port box); the stand-in holds stubs/module.tty.
cd "$(dirname "$0")" || exit 1
[ -f src/bin/Debug/net48/RD232H_Utility.exe ] || dotnet build src || exit 1
[ -f stubs/ptymodem.so ] || gcc -shared -fPIC -o stubs/ptymodem.so stubs/ptymodem.c -ldl || exit 1
[ -f stubs/Module.exe ] || mcs -out:stubs/Module.exe stubs/Module.cs || exit 1
socat pty,raw,echo=0,link=COM3 pty,raw,echo=0,link=stubs/module.tty &
socat_pid=$!
while [ ! -e COM3 ] || [ ! -e stubs/module.tty ]; do sleep 0.1; done
mono stubs/Module.exe "${1:-925}" &
module_pid=$!
LD_PRELOAD=$PWD/stubs/ptymodem.so mono src/bin/Debug/net48/RD232H_Utility.exe
kill $module_pid $socat_pid

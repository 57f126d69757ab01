#!/bin/sh
# Builds the stand-ins for the Windows DLLs the program P/Invokes (see the head of each .c file)
# into OUTDIR, one libX.so per X.dll: Mono finds libX.so beside the assembly that imports "X.dll"
# (also for MidaVel.dll and NAudio.dll, which a dllmap in MiteDor.exe.config does not reach).
# Needs gcc, libbcg729-dev and libmpg123-dev.   Usage: build.sh OUTDIR
set -e
[ $# -eq 1 ] || { echo "usage: $0 OUTDIR" >&2; exit 2; }
src=$(cd "$(dirname "$0")" && pwd)
out=$1
mkdir -p "$out"
cc=${CC:-gcc}
flags="-shared -fPIC -O2 -Wall"

$cc $flags -o "$out/libPDT_DailingRule_Dll_vc.so" "$src/dialrule_pdt.c"
$cc $flags -o "$out/libIDR_DailingRule_Dll_vc.so" "$src/dialrule_idr.c"
$cc $flags -o "$out/libG729_vc_dll.so" "$src/g729.c" -lbcg729
$cc $flags -o "$out/libmsacm32.so" "$src/msacm32.c" -lmpg123
# NAudio imports the ACM as both "msacm32.dll" and "Msacm32.dll".
cp "$out/libmsacm32.so" "$out/libMsacm32.so"
$cc $flags -o "$out/libHIDdll.so" "$src/hiddll.c" "$src/serial_link.c" -lpthread -ldl
$cc $flags -o "$out/libMotoDriverDll.so" "$src/motodriver.c" "$src/serial_link.c" -lpthread -ldl
$cc $flags -o "$out/libBootloader_Dll.so" "$src/bootloader.c" -lpthread
# Not a DLL of the program: modem lines for a pseudo-terminal COMM port, loaded with LD_PRELOAD.
$cc $flags -o "$out/libptyserial.so" "$src/ptyserial.c" -ldl

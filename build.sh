#!/usr/bin/env bash
# Builds Any Image Downloader and its stand-ins into bin/ on Debian 12, installing the Debian packages it needs first.
#   ./build.sh         build
#   ./build.sh test    build, then run the tests under Xvfb
#   ./build.sh run     build, then start the program
set -e
cd "$(dirname "$0")"
packages="mono-devel nunit-console libnunit-cil-dev xvfb xauth fonts-liberation gcc libcurl4-openssl-dev"
if ! dpkg -s $packages >/dev/null 2>&1; then
    sudo=; [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update -q
    $sudo env DEBIAN_FRONTEND=noninteractive apt-get install -y -q $packages
fi
mkdir -p bin
gcc -shared -fPIC -O2 -o bin/liburlmon.so stubs/win32/urlmon.c -lcurl
gcc -shared -fPIC -O2 -o bin/libuser32.so stubs/win32/user32.c
gcc -shared -fPIC -O2 -o bin/libkernel32.so stubs/win32/kernel32.c
# the tests project references the program, IeMenu and XuImageButton, so this builds them all
xbuild /nologo /v:minimal tests/AutoSave.Tests.csproj
# Windows' "Microsoft Sans Serif" is Liberation Sans here, so the form keeps its designed layout.
export FONTCONFIG_FILE="$PWD/stubs/fonts.conf"
# Windows Explorer's stand-in, for the Open button.
export PATH="$PWD/stubs/bin:$PATH"
cd bin
case "$1" in
    test) xvfb-run -a nunit-console -nologo -noshadow -noresult AutoSave.Tests.dll ;;
    run) if [ -n "$DISPLAY" ]; then mono IeMenu.exe; else xvfb-run -a mono IeMenu.exe; fi ;;
esac

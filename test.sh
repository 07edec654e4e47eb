#!/usr/bin/env bash
# Builds the program, runs it under Mono on a fresh desktop that already holds a longer
# Pelravik.url, and checks the shortcut it leaves there and the path it prints.
cd "$(dirname "$0")" && dotnet build src || exit 1
exe=$(pwd)/src/bin/Debug/net48/Raccourci_Pelravik.exe
home=$(mktemp -d) && mkdir "$home/Desktop"
seq 20 > "$home/Desktop/Pelravik.url"
out=$(HOME=$home MONO_IOMAP=all mono "$exe")
pass=0 fail=0
check() { if [ "$2" = "$3" ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
check "shortcut overwritten with its four lines" "$(cat "$home/Desktop/Pelravik.url")" "[InternetShortcut]
URL=http://www.flooring-vendor.example/services/professionals/virtual-library.html
IconIndex=0
IconFile=$exe"
check "printed icon path" "$out" "$exe"
rm -rf "$home"
echo "$pass passed, $fail failed"
[ "$fail" -eq 0 ]

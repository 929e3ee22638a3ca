#!/usr/bin/env bash
# Builds, then runs the exe under Mono with its registry store in a temporary folder.
cd "$(dirname "$0")/.." && dotnet build -nologo -v q || exit 1
exe=bin/Debug/net48/RegisterProgram.exe d=$(mktemp -d) p=0 f=0
ok() { if [ $? = 0 ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $1"; fi; }
o=$(MONO_REGISTRY_PATH=$d mono $exe "Open With Notepad" "notepad %1")
v=$(tr -d '\n' < "$d/ClassesRoot/*/shell/open with notepad/command/values.xml")
[[ -z $o && $v == *'name=""type="string">notepad %1<'* ]]; ok register
o=$(MONO_REGISTRY_PATH=$d mono $exe "Open With CMD")
[[ $o == "RegisterProgram <path> <target>"* && $(ls "$d/ClassesRoot/*/shell") == "open with notepad" ]]; ok usage
touch $d/plain; o=$(MONO_REGISTRY_PATH=$d/plain mono $exe a b); r=$?
[[ $r = 1 && $o == *plain*MainLib.NMRegister.ContextMenu* ]]; ok error
echo "$p passed, $f failed"; [ $f = 0 ]

#!/bin/bash
# Starts the program: local MariaDB and databases, build, then PharMS.exe under Mono.
# Under no display: xvfb-run -a bash scripts/start.sh
set -e
cd "$(dirname "$0")/.."
bash scripts/db.sh
bash scripts/services.sh
dotnet build src/PharMS.csproj -nologo -v q
cd src/bin/Debug/net48
# C:\ConfigPharMS\... and C:\Refer_Data\ (f_refer's Excel files) paths resolve under this folder: MONO_IOMAP maps the
# backslashes of file reads and writes (not of File.Exists or Directory.*, so the folders the code writes into are made
# here), and c: is C:.
mkdir -p C:/ConfigPharMS/UpdateData/{tablestructure,tableindex,createtable,inserttable,descriptable} C:/ConfigPharMS/PharMSsetup C:/ConfigPharMS/pharupdate C:/ConfigPharMS/Order C:/ConfigPharMS/OrderTest C:/Refer_Data
[ -e 'c:' ] || ln -s 'C:' 'c:'
mkdir -p C:/PharMS; ln -sf "$PWD"/*.dll "$PWD"/PharMS.exe "$PWD"/PharMS.exe.config C:/PharMS/  # the program's files for f_hos_config's Zip (setting patch_build)
# The announcer's sound files (blank placeholders from src/sound) in C:/ConfigPharMS/sound; as Mono maps no
# backslashes, each is also linked under the names the code opens (C:\ConfigPharMS\sound\1.wav, ...\\Pre.wav).
mkdir -p 'C:/ConfigPharMS/sound'; cp ../../../sound/*.wav 'C:/ConfigPharMS/sound/'
for f in C:/ConfigPharMS/sound/*.wav; do ln -sf "$f" "C:\\ConfigPharMS\\sound\\${f##*/}"; ln -sf "$f" "C:\\ConfigPharMS\\sound\\\\${f##*/}"; done
# The browser stand-in (stubs/chrome) on the PATH.
export PATH="$(cd ../../../../stubs && pwd):$PATH"
# Day-first dates, as the regional format of the hospital's machines (some forms read dates typed so).
LANG=en_GB.UTF-8 MONO_IOMAP=all exec mono PharMS.exe

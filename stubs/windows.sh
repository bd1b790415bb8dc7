# Stand-in for the Windows host that Form1_Load reads (not part of the program): a Windows folder
# (%SystemRoot%, where ShOC.ini lives), a common and a user Programs menu holding the system folders,
# and the Shell Folders values in Mono's own registry, in Windows form.
# Source it with a folder: . stubs/windows.sh DIR
WINDOWS_STUB=$(mkdir -p "$1" && cd "$1" && pwd)
mkdir -p "$WINDOWS_STUB/Windows" "$WINDOWS_STUB/User/applications/Accessories" "$WINDOWS_STUB/User/applications/Startup"
for folder in Accessories Games Startup "Administrative Tools"; do mkdir -p "$WINDOWS_STUB/Common/Programs/$folder"; done
key="$WINDOWS_STUB/registry/LocalMachine/software/microsoft/windows/currentversion"
mkdir -p "$key/explorer/shell folders"
cat > "$key/explorer/shell folders/values.xml" <<VALUES
<values>
<value name="Common Programs" type="string">$WINDOWS_STUB/Common/Programs</value>
<value name="Common Administrative Tools" type="string">$WINDOWS_STUB/Common/Programs\\Administrative Tools</value>
<value name="Common Startup" type="string">$WINDOWS_STUB/Common/Programs\\Startup</value>
</values>
VALUES
cat > "$key/values.xml" <<VALUES
<values>
<value name="SM_AccessoriesName" type="string">Accessories</value>
<value name="SM_GamesName" type="string">Games</value>
</values>
VALUES
export SystemRoot="$WINDOWS_STUB/Windows" MONO_REGISTRY_PATH="$WINDOWS_STUB/registry" XDG_DATA_HOME="$WINDOWS_STUB/User" MONO_IOMAP=all

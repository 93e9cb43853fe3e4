#!/usr/bin/env bash
# Clean machine to green: installs what is missing, builds everything, makes the database anew,
# runs all tests under Mono (screens under Xvfb).
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build WelnoRix.sln -nologo -v q
bash scripts/db.sh --fresh
export MONO_IOMAP=all
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48"
# the tests run in the runner's own domain (-noappdomain): Mono now and then hangs unloading a test domain. The runner
# sits beside them and takes their config (endpoints, connection string, binding redirects) as its own.
bin=tests/WelnoRix.Tests/bin/Debug
cp -n "$runner"/xunit.console.exe "$runner"/xunit.runner.*.dll "$runner"/xunit.abstractions.dll "$bin"/
cp "$bin"/WelnoRix.Tests.dll.config "$bin"/xunit.console.exe.config
status=0
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$bin"/xunit.console.exe "$bin"/WelnoRix.Tests.dll -noshadow -noappdomain -xml /tmp/welnorix-tests.xml "$@" || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as t
a = t.parse('/tmp/welnorix-tests.xml').getroot().find('assembly')
print('Tests: %s passed, %s failed, %s skipped' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors', 0)), a.get('skipped')))
PY
exit $status

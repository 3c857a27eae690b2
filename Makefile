# One command builds and tests (make test), one starts the program (make run).
NUGET ?= $(HOME)/.nuget/packages
XUNIT = $(NUGET)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
APP = src/bin/Debug/net48/ZenlaDor.exe
TESTDLL = tests/ZenlaDor.Tests/bin/Debug/net48/ZenlaDor.Tests.dll
export MONO_IOMAP = all
SHELL := /bin/bash

.PHONY: build test run
build:
	dotnet build tests/ZenlaDor.Tests/ZenlaDor.Tests.csproj -nologo -v q

test: build
	set -o pipefail; timeout 1500 xvfb-run -a mono $(XUNIT) $(TESTDLL) -parallel none | tee test-output.txt
	@sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' test-output.txt \
	  | awk '{print "tests: " $$1-$$2-$$3-$$4 " passed, " $$2+$$3 " failed, " $$4 " skipped"}'

run: build
	mono $(APP) $(ARGS)

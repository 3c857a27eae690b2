# One command builds and tests (make test), one starts the program (make run).
NUGET ?= $(HOME)/.nuget/packages
XUNIT = $(NUGET)/xunit.runner.console/2.9.3/tools/net48
APP = src/bin/Debug/net48/ZenlaDor.exe
TESTDIR = tests/ZenlaDor.Tests/bin/Debug/net48
export MONO_IOMAP = all
SHELL := /bin/bash

.PHONY: build test run
build:
	dotnet build tests/ZenlaDor.Tests/ZenlaDor.Tests.csproj -nologo -v q

# The runner runs beside the tests, in their own process and domain (-noappdomain) with their binding
# redirects; the verdict is its summary line, since Mono may still crash in a WinForms finalizer at exit.
test: build
	cp $(XUNIT)/*.dll $(XUNIT)/xunit.console.exe $(TESTDIR)/
	cp $(TESTDIR)/ZenlaDor.Tests.dll.config $(TESTDIR)/xunit.console.exe.config
	cd $(TESTDIR) && timeout 4500 xvfb-run -a mono xunit.console.exe ZenlaDor.Tests.dll -noappdomain -parallel none | tee $(CURDIR)/test-output.txt || true
	@sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' test-output.txt \
	  | awk '{print "tests: " $$1-$$2-$$3-$$4 " passed, " $$2+$$3 " failed, " $$4 " skipped"; ok = ($$1 > 0 && $$2 + $$3 == 0)} END {exit !ok}'

run: build
	mono $(APP) $(ARGS)

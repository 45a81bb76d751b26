# Builds the library, its example, tests and stand-ins; runs the tests or the example under Mono
# with the document service stand-in (stubs/DocService) started on this machine for the run.
SHELL := /bin/bash
CONFIG ?= Release
OUT := bin/$(CONFIG)/net48
PACKAGES ?= $(or $(NUGET_PACKAGES),$(HOME)/.nuget/packages)
XUNIT := $(PACKAGES)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
SERVICE := mono stubs/DocService/$(OUT)/DocService.exe
WAIT := for i in $$(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/8614) 2>/dev/null && break; sleep 0.1; done
# runs a command with the service stand-in started for it, and ends with the command's exit code
WITH_SERVICE = $(SERVICE) & pid=$$!; $(WAIT); $(1); rc=$$?; kill $$pid; exit $$rc

.PHONY: build test example

build:
	dotnet build tests/ELLELIA.Tests -c $(CONFIG)
	dotnet build example -c $(CONFIG)
	dotnet build stubs/DocService -c $(CONFIG)

test: build
	$(call WITH_SERVICE,mono $(XUNIT) tests/ELLELIA.Tests/$(OUT)/ELLELIA.Tests.dll -noshadow)

example: build
	$(call WITH_SERVICE,mono example/$(OUT)/Example.exe)

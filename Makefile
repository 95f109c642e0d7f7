# Builds the plug-in, its stand-ins, the example host and the tests; runs the tests or the example under Mono.
export LD_LIBRARY_PATH := $(CURDIR)/stubs/User32:$(LD_LIBRARY_PATH)

build:
	gcc -shared -fPIC -o stubs/User32/libUser32.dll.so stubs/User32/User32.c
	dotnet build example/ScreenCapHost.csproj
	dotnet build tests/ScreenCap.Tests.csproj

test: build
	xvfb-run -a mono "$$(dotnet msbuild tests/ScreenCap.Tests.csproj -getProperty:Pkgxunit_runner_console)/tools/net48/xunit.console.exe" tests/bin/Debug/net48/ScreenCap.Tests.dll -noappdomain

run: build
	mkdir -p "$${XDG_DESKTOP_DIR:-$$HOME/Desktop}"
	mono example/bin/Debug/net48/ScreenCapHost.exe

.PHONY: build test run

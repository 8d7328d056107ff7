# Builds the stand-ins, the program and its tests; `make test` runs the tests and `make run` starts
# the program, both with the stand-ins of stubs/ in place of what this machine lacks.
XBUILD = xbuild /nologo /verbosity:minimal /p:Configuration=Release
STUBS = MONO_IOMAP=all LD_LIBRARY_PATH=$(CURDIR)/stubs/user32 PATH=$(CURDIR)/stubs/bin:$$PATH \
	USER32_STUB_WINDOWS=$${USER32_STUB_WINDOWS:-$(CURDIR)/stubs/user32/windows.txt}

all: stubs/user32/libuser32.so
	$(XBUILD) tests/rennolix.Tests/rennolix.Tests.csproj

stubs/user32/libuser32.so: stubs/user32/user32.c
	gcc -shared -fPIC -O2 -Wall -o $@ $<

# HOME points at a scratch folder, so no test touches a real data folder, and the time zone is nine
# hours ahead of UTC, so that local and UTC times differ.
test: all
	scratch=$$(mktemp -d) && cd $$scratch && env -u XDG_DATA_HOME HOME=$$scratch TZ=Asia/Tokyo $(STUBS) \
	USER32_STUB_LOG=$$scratch/user32.log XDG_OPEN_STUB_LOG=$$scratch/xdg-open.log \
	xvfb-run -a nunit-console -nologo $(CURDIR)/tests/rennolix.Tests/bin/Release/rennolix.Tests.dll

# On the user's display, or under Xvfb where there is none. The stand-ins log to user32.log and
# xdg-open.log here unless USER32_STUB_LOG and XDG_OPEN_STUB_LOG name other files.
run: all
	$(STUBS) USER32_STUB_LOG=$${USER32_STUB_LOG:-$(CURDIR)/user32.log} \
	XDG_OPEN_STUB_LOG=$${XDG_OPEN_STUB_LOG:-$(CURDIR)/xdg-open.log} \
	$$([ -n "$$DISPLAY" ] || echo xvfb-run -a) mono src/bin/Release/rennolix.exe

.PHONY: all test run

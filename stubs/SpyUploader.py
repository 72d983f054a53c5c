"""Stand-in for SpyUploader.py, the uploader that the real helper script runs to write a firmware
image to a device over the radio. The setup tool copies it beside snapCom.py on every start; the
stand-in helper (stubs/snapCom.py) simulates the upload itself and does not run this file.

    python3 SpyUploader.py <image>

Run alone, it checks that the image exists and is not empty, as the helper does before an upload.
"""
import os
import sys

if __name__ == "__main__":
    image = sys.argv[1] if len(sys.argv) > 1 else ""
    if not os.path.isfile(image) or os.path.getsize(image) == 0:
        sys.exit("no firmware image: %s" % image)
    print("%s: %d bytes" % (image, os.path.getsize(image)))
